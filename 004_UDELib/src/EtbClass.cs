/*
 * A creatable COM coclass wrapper that exposes only SetClientSite, which forwards an
 * IServiceProvider to the native object.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("B450BAD1-0B95-4927-9E9E-66D1F133132E"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class EtbClass : IConfig, Etb
    {
        public virtual extern void SetClientSite([In, MarshalAs(UnmanagedType.Interface)] IServiceProvider pIQueryService);
    }
}
