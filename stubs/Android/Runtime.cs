// Stand-in for Xamarin's Android.Runtime: binding attributes, IJavaObject, JavaCast and the resource id hook.
using System;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Enum, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        /// <summary>
        /// Xamarin also has a name, signature and connector constructor, which this stub lacks.
        /// </summary>
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = false)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    public static class Extensions
    {
        public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject
        {
            if (instance == null)
                return null;
            // This stub only tests the managed type, whereas Xamarin checks the Java object's type
            // and may wrap it in a new TResult instead of throwing.
            var result = instance as TResult;
            if (result == null)
                throw new InvalidCastException("Unable to convert instance of type '" + instance.GetType().FullName + "' to type '" + typeof(TResult).FullName + "'.");
            return result;
        }
    }

    /// <summary>Called from the app's Resource class: lets its UpdateIdValues copy ids into library Resource classes.</summary>
    public static class ResourceIdManager
    {
        static bool updated;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void UpdateIdValues()
        {
            if (updated)
                return;
            updated = true;
            var app = StandIn.Device.AppAssembly ?? Assembly.GetCallingAssembly();
            foreach (var type in app.GetTypes().Where(t => t.Name == "Resource" && t.GetNestedType("Layout") != null))
            {
                var method = type.GetMethod("UpdateIdValues", BindingFlags.Public | BindingFlags.Static);
                if (method != null)
                    method.Invoke(null, null);
            }
        }
    }
}
