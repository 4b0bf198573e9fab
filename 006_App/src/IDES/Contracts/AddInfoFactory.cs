using System;

namespace Ides.Contracts
{
    /// <summary>Makes the additional infos (IDES.CONTRACT_SUBJ_ADDINFO) of a contract subject.</summary>
    public static class AddInfoFactory
    {
        /// <summary>The subject's next additional info: a new one, actual from today.</summary>
        public static VCLib.Entities.EntityData CreateNext(IDES.Entities.EntityItems addInfos)
        {
            VCLib.Entities.EntityData info = addInfos.AddNew();
            info.Record.GetValue("ActualDate").Value = DateTime.Today;
            return info;
        }
    }
}
