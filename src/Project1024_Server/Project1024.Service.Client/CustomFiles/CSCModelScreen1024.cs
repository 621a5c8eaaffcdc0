/*
 * Gives CSCModelScreen1024 its own lazily created shared object. The new Instance() hides the base
 * Instance(), and each class keeps its own _instance field, so calling either one returns a
 * different object.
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
    public class CSCModelScreen1024 : CSCModelScreen1024Base
    {
        internal static CSCModelScreen1024 _instance;

        public static new CSCModelScreen1024 Instance()
        {
            if (_instance == null)
            {
                _instance = new CSCModelScreen1024();
            }
            return _instance;
        }

    }
}
