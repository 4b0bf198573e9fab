// DataLayer proxy bgl

namespace DataLayer
{
    public static partial class bgl
    {
        /// <summary>
        /// Shape of the emitted call; the Message is passed by ref so that changes made by
        /// ProcessCmdKey reach the caller.
        /// </summary>
        private delegate bool CmdKey(System.Windows.Forms.Form form, ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keys);
        /// <summary>
        /// Built on the first klc call and reused afterwards; with no lock, two threads may each
        /// build one, and the last assignment is kept.
        /// </summary>
        private static CmdKey baseCmdKey;
        /// <summary>The form's base ProcessCmdKey (the call without the override).</summary>
        public static bool klc(System.Windows.Forms.Form form, ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keys)
        {
            if (baseCmdKey == null)
            {
                var method = typeof(System.Windows.Forms.Form).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // Making Form the owner type and passing true for skipVisibility lets the emitted
                // body call the protected member.
                var dm = new System.Reflection.Emit.DynamicMethod("ProcessCmdKey_base", typeof(bool), new[] { typeof(System.Windows.Forms.Form), typeof(System.Windows.Forms.Message).MakeByRefType(), typeof(System.Windows.Forms.Keys) }, typeof(System.Windows.Forms.Form), true);
                var il = dm.GetILGenerator();
                il.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
                il.Emit(System.Reflection.Emit.OpCodes.Ldarg_1);
                il.Emit(System.Reflection.Emit.OpCodes.Ldarg_2);
                // OpCodes.Call runs Form's own body non-virtually, so a subclass override of
                // ProcessCmdKey is skipped, as a base call would do.
                il.Emit(System.Reflection.Emit.OpCodes.Call, method);
                il.Emit(System.Reflection.Emit.OpCodes.Ret);
                baseCmdKey = (CmdKey)dm.CreateDelegate(typeof(CmdKey));
            }
            return baseCmdKey(form, ref msg, keys);
        }
    }
}
