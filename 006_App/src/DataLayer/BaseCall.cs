using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;

namespace DataLayer
{
    /// <summary>
    /// The proxies that stand for a "base.Method(...)" call of an override: the method of the given
    /// class is called on the object without virtual dispatch (as the base call does).
    /// </summary>
    internal static class BaseCall
    {
        private static readonly Dictionary<string, Delegate> cache = new Dictionary<string, Delegate>();

        private static Delegate Get(Type declaring, string name, Type[] args, Type ret, Type delegateType)
        {
            string key = declaring.FullName + "." + name + "/" + args.Length + "/" + delegateType.FullName;
            lock (cache)
            {
                Delegate d;
                if (cache.TryGetValue(key, out d))
                    return d;
                MethodInfo method = declaring.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);
                if (method == null)
                    throw new MissingMethodException(declaring.FullName, name);
                Type[] parameters = new Type[args.Length + 1];
                parameters[0] = declaring;
                Array.Copy(args, 0, parameters, 1, args.Length);
                DynamicMethod dm = new DynamicMethod(name + "_base", ret, parameters, declaring, true);
                ILGenerator il = dm.GetILGenerator();
                for (int i = 0; i < parameters.Length; i++)
                    il.Emit(OpCodes.Ldarg, (short)i);
                il.Emit(OpCodes.Call, method);
                il.Emit(OpCodes.Ret);
                d = dm.CreateDelegate(delegateType);
                cache[key] = d;
                return d;
            }
        }

        /// <summary>base.name(arg) of a void method with one argument.</summary>
        public static void Invoke<TBase, TArg>(TBase target, string name, TArg arg)
        {
            ((Action<TBase, TArg>)Get(typeof(TBase), name, new[] { typeof(TArg) }, null, typeof(Action<TBase, TArg>)))(target, arg);
        }

        /// <summary>base.name(arg) of a method with one argument and a result.</summary>
        public static TResult Invoke<TBase, TArg, TResult>(TBase target, string name, TArg arg)
        {
            return ((Func<TBase, TArg, TResult>)Get(typeof(TBase), name, new[] { typeof(TArg) }, typeof(TResult), typeof(Func<TBase, TArg, TResult>)))(target, arg);
        }

        /// <summary>base.name() of a void method without arguments.</summary>
        public static void Invoke<TBase>(TBase target, string name)
        {
            ((Action<TBase>)Get(typeof(TBase), name, Type.EmptyTypes, null, typeof(Action<TBase>)))(target);
        }
    }
}
