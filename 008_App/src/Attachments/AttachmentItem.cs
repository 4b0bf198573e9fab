/*
 * One named attachment with its raw bytes, saved and restored as a dictionary in which the bytes
 * are held as Base64.
 */
using System;
using System.Collections.Generic;
namespace Attachments
{
    [Serializable]
    public class AttachmentItem: Contracts2.IStateful
    {
        public string FileName;
        public byte[] Content;
        /// <summary>
        /// Content is left out when it is null or empty.
        /// </summary>
        public IDictionary<string, object> GetState() { IDictionary<string, object> state = new Dictionary<string, object>(); state["Name"] = FileName; if(Content != null && Content.Length > 0) { state["Content"] = Convert.ToBase64String(Content); } return state; }
        /// <summary>
        /// An absent "Content" key keeps the current bytes, while a present but empty value clears
        /// them.
        /// </summary>
        public void SetState(IDictionary<string, object> state) { FileName= (String)state["Name"]; if (state.ContainsKey("Content")) { string q = (string)state["Content"]; if (!String.IsNullOrEmpty(q)) { Content = Convert.FromBase64String(q); } else { if (Content != null) { Content = null; } } } }
    }
}
