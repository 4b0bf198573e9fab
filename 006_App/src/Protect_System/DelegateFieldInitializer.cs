/*
 * Fills a static delegate field with a delegate to a method whose token is assembled from bytes at
 * the end of the field's own signature. Static methods are bound directly. Constructors and
 * instance methods get a DynamicMethod whose IL loads every argument, then calls or constructs the
 * target and returns. The first character of the field's name chooses between callvirt and call.
 */
namespace Protect_System
{
    using System;
    using System.Reflection;
    using System.Reflection.Emit;

    internal static class DelegateFieldInitializer
    {
        internal static void InitializeDelegateField(RuntimeFieldHandle f)
        {
            int i;
            MethodBase methodBase;
            Type returnType;
            uint token;
            byte[] generatedIL = null;
            Type[] parameterTypes = null;
            int offset;
            FieldInfo fieldInfo = FieldInfo.GetFieldFromHandle(f);
            DynamicMethod dynam;
            int paramIndex;
            int argIndex;
            DynamicILInfo info;
            int thisOffset;
            byte[] buffer = fieldInfo.Module.ResolveSignature(fieldInfo.MetadataToken);
            // Builds a 32-bit value, little-endian, from four bytes near the end of the signature,
            // skipping the byte at Length-4. For example, the bytes 0x01, 0x02, 0x03 and 0x04 at
            // Length-6, -5, -3 and -2 give 0x04030201.
            token = (uint)buffer[buffer.Length - 6] | (uint)buffer[buffer.Length - 5] << 8 | (uint)buffer[buffer.Length - 3] << 16 | (uint)buffer[buffer.Length - 2] << 24;

            // The XOR is applied first. The byte at Length-7 is then ORed into the top byte, which
            // in a metadata token selects the table.
            methodBase = fieldInfo.Module.ResolveMethod((int)token ^ 742721898 | buffer[buffer.Length - 7] << 24);
            // A static method needs no target, so the delegate is bound to it directly.
            if (methodBase is MethodInfo && ((MethodInfo)methodBase).IsStatic)
            {
                fieldInfo.SetValue(null, Delegate.CreateDelegate(fieldInfo.FieldType, (MethodInfo)methodBase));
            }
            else
            {
                ParameterInfo[] parameters = methodBase.GetParameters();
                returnType = null;
                thisOffset = 0;
                // A constructor gets no extra slot and returns the new instance. An instance
                // method takes its target as a leading object parameter.
                if (methodBase is ConstructorInfo)
                {
                    thisOffset = 0;
                    returnType = methodBase.DeclaringType;
                }
                else
                {
                    thisOffset = 1;
                    returnType = ((MethodInfo)methodBase).ReturnType;
                }
                parameterTypes = new Type[parameters.Length + thisOffset];
                for (paramIndex = 0; paramIndex < parameters.Length; paramIndex++)
                {
                    parameterTypes[paramIndex + thisOffset] = parameters[paramIndex].ParameterType;
                }
                if (thisOffset > 0)
                {
                    parameterTypes[0] = typeof(object);
                    // Each argument needs ldarg.s plus an index (2 bytes). Castclass and call with
                    // their tokens take 5 bytes each, and ret takes 1. So an instance method with
                    // two parameters needs 3*2 + 11 = 17 bytes, and a constructor needs newobj (5)
                    // and ret (1).
                    generatedIL = new byte[(2 * parameterTypes.Length) + 11];
                }
                else
                {
                    generatedIL = new byte[(2 * parameterTypes.Length) + 6];
                }
                dynam = null;
                // A DynamicMethod cannot be owned by an interface or array type, so the field's
                // declaring type owns it instead. Skipping visibility checks lets the dynamic
                // method reach non-public members.
                if (methodBase.DeclaringType.IsInterface || methodBase.DeclaringType.IsArray)
                {
                    dynam = new DynamicMethod(string.Empty, returnType, parameterTypes, fieldInfo.DeclaringType, true);
                }
                else
                {
                    dynam = new DynamicMethod(string.Empty, returnType, parameterTypes, methodBase.DeclaringType, true);
                }
                info = dynam.GetDynamicILInfo();
                // This is a local-variable signature declaring zero locals.
                info.SetLocalSignature(new byte[] { 7, 0 });
                if (methodBase is ConstructorInfo)
                {
                    for (i = 0; i < parameterTypes.Length; i++)
                    {
                        generatedIL[i * 2] = 14;
                        // The index is cast to byte, so only the first 256 arguments get distinct
                        // indexes.
                        generatedIL[(i * 2) + 1] = (byte)i;
                    }
                    generatedIL[parameterTypes.Length * 2] = 0x73;
                    Buffer.BlockCopy(BitConverter.GetBytes(info.GetTokenFor(methodBase.MethodHandle)), 0, generatedIL, (parameterTypes.Length * 2) + 1, 4);
                    generatedIL[generatedIL.Length - 1] = 0x2a;
                }
                else
                {
                    offset = 0;
                    for (argIndex = 0; argIndex < parameterTypes.Length; argIndex++)
                    {
                        generatedIL[offset++] = 14;
                        generatedIL[offset++] = (byte)argIndex;
                        if (argIndex == 0)
                        {
                            // The object-typed target is cast to the callee's declaring type
                            // before the call.
                            generatedIL[offset++] = 0x74;
                            Buffer.BlockCopy(BitConverter.GetBytes(info.GetTokenFor(methodBase.DeclaringType.TypeHandle)), 0, generatedIL, offset, 4);
                            offset += 4;
                        }
                    }
                    // A field name starting with U+0013 selects callvirt (0x6f); any other name
                    // selects call (0x28).
                    generatedIL[offset++] = (byte)((fieldInfo.Name[0] == 0x13) ? 0x6f : 40);
                    Buffer.BlockCopy(BitConverter.GetBytes(info.GetTokenFor(methodBase.MethodHandle)), 0, generatedIL, offset, 4);
                    offset += 4;
                    generatedIL[offset] = 0x2a;
                }
                // The maximum stack depth allows for all arguments pushed at once plus one.
                info.SetCode(generatedIL, parameterTypes.Length + 1);
                fieldInfo.SetValue(null, dynam.CreateDelegate(fieldInfo.FieldType));
            }
        }
    }
}
