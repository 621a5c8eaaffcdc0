/*
 * Gives CSCAccountStatus1024 its own lazily created shared object. Instance() is declared new, so
 * it hides the base Instance(), and the two classes keep separate _instance fields and separate
 * objects.
 */
using System;
using Welravia.Web.Utils;
using CUser = Welravia.Web.Framework.CUser;
using Welravia.Library.Entities;
using Project1024.Service.Client.Generated;
using Project1024.Business.Service;

namespace Project1024.Service.Client
{
    [Serializable]
    public class CSCAccountStatus1024 : CSCAccountStatus1024Base
    {
        internal static CSCAccountStatus1024 _instance;

        public static new CSCAccountStatus1024 Instance()
        {
            if (_instance == null)
            {

                _instance = new CSCAccountStatus1024();
            }
            return _instance;
        }

    }
}
