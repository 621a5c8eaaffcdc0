/*
 * Gives CSCCountry1024 its own lazily created shared object. Instance() is declared new and hides
 * the base version, so CSCCountry1024Base.Instance() still returns a distinct base-typed object.
 */
using System;
using Welravia.Web.Utils;
using CUser = Welravia.Web.Framework.CUser;
using Project1024.Business.Service;
using Project1024.Business.Entities;
using Welravia.Library.Entities;
using Project1024.Service.Client.Generated;

namespace Project1024.Service.Client
{
    [Serializable]
    public class CSCCountry1024 : CSCCountry1024Base
    {
        internal static CSCCountry1024 _instance;

        public static new CSCCountry1024 Instance()
        {
            if (_instance == null)
            {
                _instance = new CSCCountry1024();
            }
            return _instance;
        }

    }
}
