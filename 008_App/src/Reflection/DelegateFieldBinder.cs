/*
 * Fills a static delegate field at run time with a delegate to a method found through the field's
 * own signature blob. A static target is bound directly. For constructors and instance methods it
 * writes raw IL into a DynamicMethod that forwards the arguments.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
namespace Reflection
{
    internal static class DelegateFieldBinder
    {

        internal static void BindFieldDelegate(System.RuntimeFieldHandle handle)
        {
            FieldInfo field = FieldInfo.GetFieldFromHandle(handle);
            byte[] tokenRaw = field.Module.ResolveSignature(field.MetadataToken);

            // The low 16 bits come from the bytes at -6 and -5, and the high 16 bits from the
            // bytes at -3 and -2; the byte at -4 is skipped. The result is XORed with a fixed
            // constant.
            UInt32 methodToken = (UInt32)(tokenRaw[tokenRaw.Length - 6] |
                                          tokenRaw[tokenRaw.Length - 5] << 8 |
                                          tokenRaw[tokenRaw.Length - 3] << 16 |
                                          tokenRaw[tokenRaw.Length - 2] << 24) ^ 677897464;

            // Supplies the top eight bits of the token that is resolved below.
            int moduleIndex = tokenRaw[tokenRaw.Length - 7] << 24;

            MethodBase methodInfo = field.Module.ResolveMethod((int)methodToken | moduleIndex);

            if (methodInfo is MethodInfo && ((MethodInfo)methodInfo).IsStatic)
            {
                field.SetValue(null, Delegate.CreateDelegate(field.FieldType, (MethodInfo)methodInfo));
                return;
            }

            // For methods, argument slot 0 is an object receiver and the real parameters move up
            // by size.
            ParameterInfo[] pis = methodInfo.GetParameters();
            Type returnType = null;

            int size = 0;
            if (methodInfo is ConstructorInfo)
            {
                size = 0;
                returnType = methodInfo.DeclaringType;
            }
            else
            {
                size = 1;
                returnType = ((MethodInfo)methodInfo).ReturnType;
            }

            Type[] arguments = new Type[pis.Length + size];

            for (int i = 0; i < pis.Length; i++)
            {
                arguments[i + size] = pis[i].ParameterType;
            }

            if (size > 0)
            {
                arguments[0] = typeof(object);
                // The IL is an ldarg.s pair (2 bytes) per argument. A method adds castclass plus a
                // token (5), call plus a token (5) and ret (1), giving 2n+11 bytes. A constructor
                // adds only newobj plus a token and ret, giving 2n+6.
                tokenRaw = new byte[(2 * arguments.Length) + 11];
            }
            else
            {
                tokenRaw = new byte[(2 * arguments.Length) + 6];
            }

            DynamicMethod dm = null;
            // A DynamicMethod cannot be owned by an interface or an array type, so in that case it
            // is owned by the field's declaring type instead. Visibility checks are skipped either
            // way.
            if (methodInfo.DeclaringType.IsInterface || methodInfo.DeclaringType.IsArray)
            {
                dm = new DynamicMethod(string.Empty, returnType, arguments, field.DeclaringType, true);
            }
            else
            {
                dm = new DynamicMethod(string.Empty, returnType, arguments, methodInfo.DeclaringType, true);
            }
            DynamicILInfo dil = dm.GetDynamicILInfo();
            // The local signature declares zero locals.
            dil.SetLocalSignature(new byte[] { 0x7, 0x0 });

            if (methodInfo is ConstructorInfo)
            {
                for (var i = 0; i < arguments.Length; i++)
                {
                    tokenRaw[i * 2] = (byte)OpCodes.Ldarg_S.Value;
                    tokenRaw[i * 2 + 1] = (byte)i;
                }
                tokenRaw[arguments.Length * 2] = (byte)OpCodes.Newobj.Value;
                System.Buffer.BlockCopy(BitConverter.GetBytes(dil.GetTokenFor(methodInfo.MethodHandle)), 0, tokenRaw, arguments.Length * 2 + 1, 4);
                tokenRaw[tokenRaw.Length - 1] = (byte)OpCodes.Ret.Value;
            }
            else
            {
                int i2 = 0;
                for (var i = 0; i < arguments.Length; i++)
                {
                    tokenRaw[i2++] = (byte)OpCodes.Ldarg_S.Value;
                    tokenRaw[i2++] = (byte)i;
                    if (i == 0)
                    {
                        // Casts the object receiver to the target's declaring type before the
                        // call.
                        tokenRaw[i2++] = (byte)OpCodes.Castclass.Value;
                        System.Buffer.BlockCopy(BitConverter.GetBytes(dil.GetTokenFor(methodInfo.DeclaringType.TypeHandle)), 0, tokenRaw, i2, 4);
                        i2 += 4;
                    }
                }
                // A field name beginning with character 1 selects callvirt; any other name selects
                // call.
                tokenRaw[i2++] = (byte)(field.Name[0] == (char)1 ? OpCodes.Callvirt.Value : OpCodes.Call.Value);
                System.Buffer.BlockCopy(BitConverter.GetBytes(dil.GetTokenFor(methodInfo.MethodHandle)), 0, tokenRaw, i2, 4);
                i2 += 4;
                tokenRaw[i2] = (byte)OpCodes.Ret.Value;
            }

            // The stack can hold at most every argument plus one more slot.
            dil.SetCode(tokenRaw, arguments.Length + 1); //max stacksize
            field.SetValue(null, dm.CreateDelegate(field.FieldType));
        }
    }
}
