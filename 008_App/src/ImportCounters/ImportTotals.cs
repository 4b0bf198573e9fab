/*
 * Accumulates insert and update counts together with errors; Merge adds another instance's counts
 * and errors into this one.
 */
using System;
using System.Collections.Generic;

namespace ImportCounters
{
    [Serializable]
    public class ImportTotals
    {
        public int Inserts;
        public int Updates;
        private List<System.Exception> errors;
        public List<System.Exception> GetErrors()
        {
            // The list is created on first request, so an instance that never had errors keeps
            // this field null.
            if (errors == null)
            {
                errors = new List<System.Exception>();
            }
            return errors;
        }

        public void Merge(ImportTotals other)
        {
            this.Inserts += other.Inserts;
            this.Updates += other.Updates;
            // Reading the other field directly avoids creating an empty list on the merged
            // instance.
            if (other.errors != null)
                this.GetErrors().AddRange(other.errors);
        }
    }
}
