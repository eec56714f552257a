// Stand-in for the renderer's core managed API: the base of every handle class.
using System;
using System.Runtime.InteropServices;

namespace RALTERIX
{
    public class Object : IDisposable
    {
        protected HandleRef cptr;
        protected bool cMemOwn;

        internal Object(IntPtr cPtr, bool cMemoryOwn)
        {
            cMemOwn = cMemoryOwn;
            cptr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(Object obj, bool takeCMemoryOwn = false)
        {
            if (obj == null) return new HandleRef(null, IntPtr.Zero);
            if (takeCMemoryOwn) obj.cMemOwn = false;
            return obj.cptr;
        }

        protected internal void rebind(IntPtr cPtr, bool cMemoryOwn)
        {
            cMemOwn = cMemoryOwn;
            cptr = new HandleRef(this, cPtr);
        }

        protected internal virtual void deleteCptr()
        {
            CoreNative.Object_delete(cptr);
        }

        ~Object()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                if (cptr.Handle != IntPtr.Zero)
                {
                    if (cMemOwn)
                    {
                        cMemOwn = false;
                        deleteCptr();
                    }
                    cptr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        public virtual Type ObjectType()
        {
            Type tmp = CoreNative.Object_ObjectType(cptr);
            CoreNative.Check();
            return tmp;
        }

        public virtual Type Type()
        {
            return ObjectType();
        }

        public virtual bool Empty()
        {
            bool tmp = CoreNative.Object_Empty(cptr);
            CoreNative.Check();
            return tmp;
        }

        public virtual void Reset()
        {
            CoreNative.Object_Reset(cptr);
            CoreNative.Check();
        }

        protected internal virtual IntPtr GetNonDirectorClassID()
        {
            return IntPtr.Zero;
        }

        public IntPtr GetInstanceID()
        {
            return CoreNative.Object_GetInstanceID(cptr);
        }
    }
}
