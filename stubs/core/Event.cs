// Stand-in for the renderer's core managed API: the base of every event class, with the cache that
// maps native event handles back to their managed wrappers.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RALTERIX
{
    public class Event : Object
    {
        public delegate void DtorDelegate(IntPtr cPtr);

        private static readonly object cacheLock = new object();
        private static readonly Dictionary<IntPtr, Event> cachedObjects = new Dictionary<IntPtr, Event>();

        internal Event(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        internal static HandleRef getCPtr(Event obj, bool takeCMemoryOwn = false)
        {
            return Object.getCPtr(obj, takeCMemoryOwn);
        }

        protected internal override void deleteCptr()
        {
            CoreNative.Event_delete(cptr);
        }

        public virtual string ClassName()
        {
            IntPtr cPtrout;
            CoreNative.Event_ClassName(cptr, out cPtrout);
            InternalString strout = new InternalString(cPtrout, true);
            string tmp = strout.ToString();
            strout.Dispose();
            CoreNative.Check();
            return tmp;
        }

        public virtual Event Clone()
        {
            IntPtr tmp = CoreNative.Event_Clone(cptr);
            CoreNative.Check();
            return NewCachedObject(tmp, true);
        }

        public virtual bool Drop(Event in_that_event)
        {
            bool tmp = CoreNative.Event_Drop(cptr, getCPtr(in_that_event));
            CoreNative.Check();
            return tmp;
        }

        public virtual IntPtr Freshen()
        {
            IntPtr tmp = CoreNative.Event_Freshen(cptr);
            CoreNative.Check();
            return tmp;
        }

        protected virtual bool IsUserDerived()
        {
            return false;
        }

        protected virtual bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes)
        {
            return false;
        }

        protected internal override IntPtr GetNonDirectorClassID()
        {
            return GetClassID();
        }

        public IntPtr GetClassID()
        {
            IntPtr tmp = CoreNative.Event_GetClassID(cptr);
            CoreNative.Check();
            return tmp;
        }

        internal static void DtorCallback(IntPtr cPtr)
        {
            RemoveCachedObject(cPtr);
        }

        internal static Event FindCachedObject(IntPtr cPtr)
        {
            lock (cacheLock)
            {
                Event ret;
                cachedObjects.TryGetValue(cPtr, out ret);
                return ret;
            }
        }

        // The cached wrapper of cPtr, or a new one of the event's own class.
        internal static Event NewCachedObject(IntPtr cPtr, bool cMemoryOwn)
        {
            Event ret = FindCachedObject(cPtr);
            if (ret != null || cPtr == IntPtr.Zero) return ret;
            Event plain = new Event(cPtr, false);
            ret = RALTERIX.sprk.RALTERIXInternalEventTypeCast.castEvent(plain, cPtr, cMemoryOwn);
            if (ret == plain) plain.cMemOwn = cMemoryOwn;
            return ret;
        }

        internal static void StoreCachedObject(Event obj)
        {
            lock (cacheLock) cachedObjects[obj.cptr.Handle] = obj;
        }

        internal static void RemoveCachedObject(IntPtr cPtr)
        {
            lock (cacheLock) cachedObjects.Remove(cPtr);
        }
    }
}
