/*
 * Calls a chosen class's implementation of an instance method without virtual dispatch, as
 * base.X() does, by emitting one dynamic method per MethodInfo and caching it. Invoke finds that
 * class itself, InvokeOf takes it from the caller, and both end in the private Invoke.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

namespace Core.Holders
{
    /// <summary>
    /// Runs the base class's implementation of an entity's overridden method (what base.X() runs
    /// in the class that overrides it), for the proxies that stand for such base calls.
    /// </summary>
    internal static class BaseCalls
    {
        /// <summary>
        /// This cache is keyed by MethodInfo and shared across threads, so every read and write
        /// goes through lock (Calls).
        /// </summary>
        private static readonly Dictionary<MethodInfo, Func<object, object[], object>> Calls = new Dictionary<MethodInfo, Func<object, object[], object>>();

        /// <summary>The implementation above the most derived class of the target that overrides the method.</summary>
        public static object Invoke(object target, string name, Type[] parameterTypes, params object[] arguments)
        {
            const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            Type type = target.GetType();
            // Climbs from the runtime type to the first class that itself declares a matching
            // method. For C : B : A, where B overrides and C does not, the climb stops at B and
            // A's version runs. Because the climb starts at the runtime type and not the caller's
            // class, this matches base.X() only when called from the most derived override.
            while (type != null && type.GetMethod(name, Flags | BindingFlags.DeclaredOnly, null, parameterTypes, null) == null)
                type = type.BaseType;
            // This also throws when the declaring class has no base type, as with object.
            if (type == null || type.BaseType == null)
                throw new MissingMethodException(target.GetType().FullName, name);
            return Invoke(type.BaseType.GetMethod(name, Flags, null, parameterTypes, null), target, arguments);
        }

        /// <summary>The implementation that the class gives the method, called without virtual dispatch.</summary>
        public static object InvokeOf(Type declaringType, object target, string name, Type[] parameterTypes, params object[] arguments)
        {
            const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            return Invoke(declaringType.GetMethod(name, Flags, null, parameterTypes, null), target, arguments);
        }

        private static object Invoke(MethodInfo method, object target, object[] arguments)
        {
            Func<object, object[], object> call;
            lock (Calls)
            {
                if (!Calls.TryGetValue(method, out call))
                    Calls[method] = call = Emit(method);
            }
            // The delegate runs outside the lock, so only the emitting step is serialized between
            // threads.
            return call(target, arguments);
        }

        private static Func<object, object[], object> Emit(MethodInfo method)
        {
            DynamicMethod dynamic = new DynamicMethod("Base_" + method.Name, typeof(object), new[] { typeof(object), typeof(object[]) }, method.DeclaringType, true);
            ILGenerator il = dynamic.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Castclass, method.DeclaringType);
            ParameterInfo[] parameters = method.GetParameters();
            for (int i = 0; i < parameters.Length; i++)
            {
                il.Emit(OpCodes.Ldarg_1);
                il.Emit(OpCodes.Ldc_I4, i);
                il.Emit(OpCodes.Ldelem_Ref);
                Type parameterType = parameters[i].ParameterType;
                // Value-type arguments are unboxed, so a null there throws, and reference
                // arguments are cast.
                il.Emit(parameterType.IsValueType ? OpCodes.Unbox_Any : OpCodes.Castclass, parameterType);
            }
            // Call rather than Callvirt is what bypasses the overrides in derived classes.
            il.Emit(OpCodes.Call, method);
            if (method.ReturnType == typeof(void))
                il.Emit(OpCodes.Ldnull);
            else if (method.ReturnType.IsValueType)
                il.Emit(OpCodes.Box, method.ReturnType);
            il.Emit(OpCodes.Ret);
            return (Func<object, object[], object>)dynamic.CreateDelegate(typeof(Func<object, object[], object>));
        }
    }
}
