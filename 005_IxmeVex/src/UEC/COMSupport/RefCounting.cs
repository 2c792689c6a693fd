using System.Runtime.InteropServices;

namespace IxmeVex.UEC.COMSupport
{
    /// <summary>
    /// Adds a reference to an unmanaged (COM) object that the current LifeTimeScope releases; .NET objects pass unchanged.
    /// </summary>
    public static class RefCounting
    {
        public static T AddRef<T>(T obj)
        {
            LifeTimeScope scope = LifeTimeScope.Current;
            if (obj != null && scope != null && Marshal.IsComObject(obj))
                scope.Hold(Marshal.GetIUnknownForObject(obj));
            return obj;
        }
    }
}
