/*
 * Wraps a native event that carries a layout, and lets C# subclasses override its virtual methods
 * through native callbacks. Each constructor creates the native object, then DirectorConnect
 * registers the callbacks. For a subclass, that is a destructor callback plus one callback for
 * each of ClassName, Clone, Drop and Freshen that it overrides, with null for the rest. When
 * native code calls back, the static Director methods map the pointer to the managed instance
 * through the object cache and call the override. The delegates are kept in instance fields so the
 * garbage collector cannot collect them while native code may still call them.
 */
using System;
using System.Runtime.InteropServices;

namespace RALTERIX
{
public class LayoutDeletedEvent : Event {
  private LayoutDeletedEvent.LayoutDeletedEventDelegate_0 ralterixDelegate0 = null;
  private LayoutDeletedEvent.LayoutDeletedEventDelegate_1 ralterixDelegate1 = null;
  private LayoutDeletedEvent.LayoutDeletedEventDelegate_2 ralterixDelegate2 = null;
  private LayoutDeletedEvent.LayoutDeletedEventDelegate_3 ralterixDelegate3 = null;
  private RALTERIX.Event.DtorDelegate ralterixDtorDelegate = null;

  /// <summary>
  /// The getter builds a fresh owned Layout and has the native side write into it, so each read
  /// returns a separate wrapper; the setter passes the given layout's handle.
  /// </summary>
  public RALTERIX.Layout layout {
    set {
      RALTERIX_pinvoke_sprk.RALTERIX_LayoutDeletedEvent_layout_set(cptr, Layout.getCPtr(value));
    } 
    get {
      Layout ret = new Layout();
      RALTERIX_pinvoke_sprk.RALTERIX_LayoutDeletedEvent_layout_get(cptr, Layout.getCPtr(ret));
      return ret;
    } 
  }

  internal LayoutDeletedEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected internal override void deleteCptr() { RALTERIX_pinvoke_sprk.RALTERIX_LayoutDeletedEvent_delete(cptr); }
  ~LayoutDeletedEvent() { Dispose(); }

  public override void Dispose() {
    lock(this) {
      if(cptr.Handle != IntPtr.Zero) {
        if(cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// DirectorConnect must follow rebind, because it registers the callbacks on the handle that
  /// rebind has just set.
  /// </summary>
  public LayoutDeletedEvent() : this(IntPtr.Zero, false) {
    IntPtr retval;
    retval = RALTERIX_pinvoke_sprk.RALTERIX_LayoutDeletedEvent_LayoutDeletedEvent_0();    rebind(retval, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public LayoutDeletedEvent(Layout in_layout) : this(IntPtr.Zero, false) {
        // A null layout returns early, so no native object exists and no callbacks are registered.
        if (in_layout == null)
           return;

    IntPtr retval;
    retval = RALTERIX_pinvoke_sprk.RALTERIX_LayoutDeletedEvent_LayoutDeletedEvent_1(Layout.getCPtr(in_layout));    rebind(retval, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public LayoutDeletedEvent(Event in_event) : this(IntPtr.Zero, false) {
        if ((object) in_event == null)
           return;

    IntPtr retval;
    retval = RALTERIX_pinvoke_sprk.RALTERIX_LayoutDeletedEvent_LayoutDeletedEvent_2(Event.getCPtr(in_event));    rebind(retval, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public LayoutDeletedEvent(LayoutDeletedEvent in_that) : this(IntPtr.Zero, false) {
        if ((object) in_that == null)
           return;

    IntPtr retval;
    retval = RALTERIX_pinvoke_sprk.RALTERIX_LayoutDeletedEvent_LayoutDeletedEvent_3(Event.getCPtr(in_that));    rebind(retval, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public override System.String ClassName() {
    System.String retval;
    IntPtr out0;
    // The exact-type check chooses the native entry point: instances of this class call ClassName,
    // while a subclass calling base.ClassName() reaches ExplicitClassName.
    if (GetType() == typeof(LayoutDeletedEvent)) RALTERIX_pinvoke_sprk.RALTERIX_LayoutDeletedEvent_ClassName(cptr, out out0); else RALTERIX_pinvoke_sprk.RALTERIX_LayoutDeletedEvent_ExplicitClassName(cptr, out out0);
InternalString internalString1 = new InternalString(out0, true);
retval = internalString1.ToString();
internalString1.Dispose();
    
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return retval;
  }

  public override Event Clone() {
    Event retval;
    // Either path wraps the returned pointer as an owned LayoutDeletedEvent, whatever subclass the
    // receiver is.
    if (GetType() == typeof(LayoutDeletedEvent)) retval = new LayoutDeletedEvent(RALTERIX_pinvoke_sprk.RALTERIX_LayoutDeletedEvent_Clone(cptr), true); else retval = new LayoutDeletedEvent(RALTERIX_pinvoke_sprk.RALTERIX_LayoutDeletedEvent_ExplicitClone(cptr), true); if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return retval;
  }

  private void DirectorConnect() {
    // Only subclasses get callbacks; for this class itself every delegate stays null, and
    // RegisterCallbacks receives nulls.
    if (IsUserDerived())
    {
      if (DerivedClassHasMethod("ClassName", methodTypes0))
        ralterixDelegate0 = new LayoutDeletedEvent.LayoutDeletedEventDelegate_0(Director0);
      if (DerivedClassHasMethod("Clone", methodTypes1))
        ralterixDelegate1 = new LayoutDeletedEvent.LayoutDeletedEventDelegate_1(Director1);
      if (DerivedClassHasMethod("Drop", methodTypes2))
        ralterixDelegate2 = new LayoutDeletedEvent.LayoutDeletedEventDelegate_2(Director2);
      if (DerivedClassHasMethod("Freshen", methodTypes3))
        ralterixDelegate3 = new LayoutDeletedEvent.LayoutDeletedEventDelegate_3(Director3);
      ralterixDtorDelegate = new Event.DtorDelegate(Event.DtorCallback);
    }
    RALTERIX_pinvoke_sprk.RALTERIX_LayoutDeletedEvent_RegisterCallbacks(cptr, ralterixDtorDelegate, ralterixDelegate0, ralterixDelegate1, ralterixDelegate2, ralterixDelegate3);
  }

  protected override bool IsUserDerived()
  {
    return GetType().IsSubclassOf(typeof(LayoutDeletedEvent));
  }

  protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes)
  {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, 
      System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, 
      null, methodTypes, null);
    // A method counts as overridden when the one found for the exact parameter list is declared in
    // a subclass; a match declared here returns false.
    return methodInfo.DeclaringType.IsSubclassOf(typeof(LayoutDeletedEvent));
  }

  public delegate int LayoutDeletedEventDelegate_0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);
  /// <summary>
  /// Director methods are static and carry the Mono callback attribute needed for AOT, so each one
  /// recovers the managed instance from the native pointer through the object cache.
  /// </summary>
  [MonoPInvokeCallback(typeof(LayoutDeletedEvent.LayoutDeletedEventDelegate_0))]
  private static int Director0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str)
  {
    LayoutDeletedEvent recv = (LayoutDeletedEvent)Event.FindCachedObject(cPtr);
    string className = recv.ClassName();
    // Writes the UTF-8 name into the native buffer, cut to ret_maxsize bytes with no terminator
    // added; a 10-byte name with ret_maxsize 4 copies 4 bytes and returns 4.
    byte[] ret_bytes = System.Text.Encoding.UTF8.GetBytes(className);
    int copy_size = System.Math.Min(ret_bytes.Length, ret_maxsize);
    Marshal.Copy(ret_bytes, 0, ret_str, copy_size);
    return copy_size;
  }

  public delegate IntPtr LayoutDeletedEventDelegate_1(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(LayoutDeletedEvent.LayoutDeletedEventDelegate_1))]
  private static IntPtr Director1(IntPtr cPtr)
  {
    LayoutDeletedEvent recv = (LayoutDeletedEvent)Event.FindCachedObject(cPtr);
    LayoutDeletedEvent clone = (LayoutDeletedEvent)recv.Clone();
    // The clone is stored in the object cache that the Director methods search, and its handle is
    // handed back to native code.
    IntPtr ret = Event.getCPtr(clone, true).Handle;
    Event.StoreCachedObject(clone);
    return ret;
  }

  public delegate bool LayoutDeletedEventDelegate_2(IntPtr cPtr, IntPtr in_that_event);
  [MonoPInvokeCallback(typeof(LayoutDeletedEvent.LayoutDeletedEventDelegate_2))]
  private static bool Director2(IntPtr cPtr, IntPtr in_that_event)
  {
    LayoutDeletedEvent recv = (LayoutDeletedEvent)Event.FindCachedObject(cPtr);
    // The other event is wrapped without ownership, so disposing that wrapper leaves the native
    // event to its owner.
    return recv.Drop(Event.NewCachedObject(in_that_event, false));
  }

  public delegate IntPtr LayoutDeletedEventDelegate_3(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(LayoutDeletedEvent.LayoutDeletedEventDelegate_3))]
  private static IntPtr Director3(IntPtr cPtr)
  {
    LayoutDeletedEvent recv = (LayoutDeletedEvent)Event.FindCachedObject(cPtr);
    // The override's IntPtr is returned to native code unchanged.
    return recv.Freshen();
  }

  /// <summary>
  /// These parameter lists pick each overload by exact signature. Drop is matched only when it
  /// takes a single RALTERIX.Event.
  /// </summary>
  private static System.Type[] methodTypes0 = new System.Type[] {};
  private static System.Type[] methodTypes1 = new System.Type[] { };
  private static System.Type[] methodTypes2 = new System.Type[] { typeof(RALTERIX.Event) };
  private static System.Type[] methodTypes3 = new System.Type[] { };

  protected internal override IntPtr GetNonDirectorClassID() {
    return RALTERIX_pinvoke_sprk.RALTERIX_LayoutDeletedEvent_nondirector_classid();
  }
}

}
