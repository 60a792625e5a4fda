using System;
using System.Reflection;

namespace ReflectionBinding
{
    internal class DelegateFieldBinder
    {
        internal static object ResolverModule;

        internal static void BindDelegateFields(int typeDefRow)
        {
            Module module = (Module)ResolverModule;
            Type delegateType = module.ResolveType(33554432 + typeDefRow);
            FieldInfo[] fields = delegateType.GetFields();

            for (int i = 0; i < fields.Length; i++)
            {
                FieldInfo field = fields[i];
                MethodInfo method = (MethodInfo)module.ResolveMethod(field.MetadataToken + 100663296);
                field.SetValue(null, (MulticastDelegate)Delegate.CreateDelegate(delegateType, method));
            }
        }

        public DelegateFieldBinder()
        {
            EnsureRuntimeInitialized();
        }

        static DelegateFieldBinder()
        {
            EnsureRuntimeInitialized();
            ResolverModule = typeof(DelegateFieldBinder).Assembly.ManifestModule;
        }

        internal static void EnsureRuntimeInitialized()
        {
            Startup.Bootstrap.Initialize();
        }

        internal delegate void StateHandler(object state);
    }
}
