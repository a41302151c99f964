/*
 * Extension methods that read and write members by name through Type.InvokeMember, so callers can
 * reach COM objects without compile-time types. For non-COM objects the name is first checked
 * against the type's public properties; with the COM flag set, InvokeMember is tried directly.
 * Errors are swallowed: SetProperty does nothing and GetObject returns default. ParentOf climbs
 * Parent links through GetObject.
 */
using System;
using System.Linq;

namespace OfficeAddin
{
    public static class ReflexExt
    {
        /// <summary>
        /// 通过反射赋值
        /// </summary>
        public static void SetProperty(this object obj, string propertyName, object value, bool isComObj = true)
        {
            try
            {
                var type = obj.GetType();
                // "Not all names differ" means some property has this name, so the write is
                // attempted only when that property exists.
                if (isComObj || !type.GetProperties().All(t => t.Name != propertyName))
                {
                    type.InvokeMember(propertyName, System.Reflection.BindingFlags.SetProperty, null, obj, new object[] { value });
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 通过反射取值
        /// </summary>
        public static T GetObject<T>(this object obj, string propertyName, bool isComObject = true)
        {
            try
            {
                var type = obj.GetType();
                if (!isComObject && type.GetProperties().All(t => t.Name != propertyName))
                {
                    return default(T);
                }
                object result = type.InvokeMember(propertyName, System.Reflection.BindingFlags.GetProperty, null, obj, new object[] { });
                // A null result, or one of another type, gives default(T) instead of a cast
                // exception.
                return result is T ? (T)result : default(T);
            }
            catch
            {
                return default(T);
            }
        }

        public static T ParentOf<T>(this object obj)
        {
            var target = obj;
            // Starts at obj's parent rather than obj itself and climbs until a parent of type T
            // appears or GetObject returns null.
            while ((target = target.GetObject<object>("Parent")) != null)
            {
                if (!(target is T)) continue;
                return (T)target;
            }
            return default(T);
        }
    }
}
