// Stand-in for the renderer's core managed API: the native entries of the core stand-in.
using System;
using System.Runtime.InteropServices;

namespace RALTERIX
{
    internal static class CoreNative
    {
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_Object_delete")]
        public static extern void Object_delete(HandleRef self);
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_Object_ObjectType")]
        public static extern Type Object_ObjectType(HandleRef self);
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_Object_Empty")]
        public static extern bool Object_Empty(HandleRef self);
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_Object_Reset")]
        public static extern void Object_Reset(HandleRef self);
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_Object_GetInstanceID")]
        public static extern IntPtr Object_GetInstanceID(HandleRef self);
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_Object_New")]
        public static extern IntPtr Object_New(Type type);

        [DllImport("ralterix_sprk", EntryPoint = "CSharp_Event_Event")]
        public static extern IntPtr Event_Event(string className);
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_Event_delete")]
        public static extern void Event_delete(HandleRef self);
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_Event_GetClassID")]
        public static extern IntPtr Event_GetClassID(HandleRef self);
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_Event_ClassName")]
        public static extern void Event_ClassName(HandleRef self, out IntPtr name);
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_Event_Clone")]
        public static extern IntPtr Event_Clone(HandleRef self);
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_Event_Drop")]
        public static extern bool Event_Drop(HandleRef self, HandleRef other);
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_Event_Freshen")]
        public static extern IntPtr Event_Freshen(HandleRef self);

        internal static void Check()
        {
            if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
        }
    }
}
