/*
 * Passes the user record to the expertise's SetUsers method; what gets set is decided by that
 * method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ExpertiseUsers
    {
        public static void SetUsers(global::MedicalExpertiseModels.MedicalExpertise2 expertise, global::Insurance5.UserRecord user) => expertise.SetUsers(user);
    }
}
