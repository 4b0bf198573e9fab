/*
 * Stores a user record as the inner value of an entity's Users cell, looked up by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class UserAssignment
    {
        public static void SetUsers(EntityData entity, Insurance5.UserRecord user) => entity.Record.GetValue("Users").Value = user;
    }
}
