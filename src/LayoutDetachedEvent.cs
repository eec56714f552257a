/*
 * Wraps a native layout-detached event behind a managed handle, exposes its canvas and layout, and
 * lets managed subclasses override native virtual calls. Each public constructor creates the
 * native object, takes ownership with rebind, then calls DirectorConnect to register callbacks.
 * After each native call, any pending native exception is rethrown. The static Director methods
 * map a native pointer back to its managed object through Event's cache and invoke that object's
 * override.
 */
using System;
using System.Runtime.InteropServices;

namespace RALTERIX
{
public class LayoutDetachedEvent : Event
{
  /// <summary>
  /// Delegates handed to native code must stay reachable, so they are held in fields for this
  /// object's lifetime; each stays null unless a subclass overrides the matching method.
  /// </summary>
  LayoutDetachedEventDelegate_0 ralterixDelegate0;
  LayoutDetachedEventDelegate_1 ralterixDelegate1;
  LayoutDetachedEventDelegate_2 ralterixDelegate2;
  LayoutDetachedEventDelegate_3 ralterixDelegate3;
  Event.DtorDelegate ralterixDtorDelegate;

  /// <summary>
  /// cMemoryOwn decides whether Dispose later deletes the native object.
  /// </summary>
  internal LayoutDetachedEvent(IntPtr cPtr, bool cMemoryOwn)
    : base(cPtr, cMemoryOwn)
  {
  }

  protected internal override void deleteCptr()
  {
    RALTERIX_pinvoke_sprk.RALTERIX_LayoutDetachedEvent_delete(cptr);
  }

  ~LayoutDetachedEvent()
  {
    Dispose();
  }
  public override void Dispose()
  {
    lock(this)
    {
      // Native memory is freed only when owned; ownership is cleared before the delete so a repeat
      // Dispose or the finalizer cannot delete it twice.
      if(cptr.Handle != IntPtr.Zero)
      {
        if(cMemOwn)
        {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }


  // Construct a RALTERIX::LayoutDetachedEvent with default 'this' pointer
  public LayoutDetachedEvent()
    : this(IntPtr.Zero, false)
  {
    // The chained constructor leaves a zero, unowned handle, so rebind frees nothing and simply
    // adopts the new object as owned.
    IntPtr retval =  RALTERIX_pinvoke_sprk.RALTERIX_LayoutDetachedEvent_LayoutDetachedEvent_0();
    rebind(retval, true);
    // DirectorConnect must follow rebind because it registers callbacks against cptr.
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  // Construct a RALTERIX::LayoutDetachedEvent and call RALTERIX::LayoutDetachedEvent::SetCanvas and RALTERIX::LayoutDetachedEvent::SetLayout
  public LayoutDetachedEvent(Canvas in_canvas, Layout in_layout)
    : this(IntPtr.Zero, false)
  {
    IntPtr retval =  RALTERIX_pinvoke_sprk.RALTERIX_LayoutDetachedEvent_LayoutDetachedEvent_1(Canvas.getCPtr(in_canvas), Layout.getCPtr(in_layout));
    rebind(retval, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  // Construct a RALTERIX::LayoutDetachedEvent as a child of a RALTERIX::Event
  public LayoutDetachedEvent(Event in_event)
    : this(IntPtr.Zero, false)
  {
    // A null argument leaves the object with a zero handle, no ownership and no callbacks
    // registered.
    if(in_event == null)
      return;
    IntPtr retval =  RALTERIX_pinvoke_sprk.RALTERIX_LayoutDetachedEvent_LayoutDetachedEvent_2(Event.getCPtr(in_event));
    rebind(retval, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  // Copy Construct a RALTERIX::LayoutDetachedEvent
  public LayoutDetachedEvent(LayoutDetachedEvent in_that)
    : this(IntPtr.Zero, false)
  {
    if(in_that == null)
      return;
    IntPtr retval =  RALTERIX_pinvoke_sprk.RALTERIX_LayoutDetachedEvent_LayoutDetachedEvent_3(Event.getCPtr(in_that));
    rebind(retval, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }


/// <summary>
/// Assigns a canvas to the layout detached event.
/// </summary>
public Canvas canvas
{
  set
  {
    RALTERIX_pinvoke_sprk.RALTERIX_LayoutDetachedEvent_canvas_set(cptr, Canvas.getCPtr(value));
  }
  get
  {
    // Each read creates a new Canvas that the native call fills by handle; nothing is cached on
    // the managed side.
    Canvas retval = new Canvas();
    RALTERIX_pinvoke_sprk.RALTERIX_LayoutDetachedEvent_canvas_get(cptr, Canvas.getCPtr(retval));
    return retval;
  }
}


/// <summary>
/// Assigns a layout to the layout detached event.
/// </summary>
public Layout layout
{
  set
  {
    RALTERIX_pinvoke_sprk.RALTERIX_LayoutDetachedEvent_layout_set(cptr, Layout.getCPtr(value));
  }
  get
  {
    // As with canvas, each read yields a fresh Layout filled natively.
    Layout retval = new Layout();
    RALTERIX_pinvoke_sprk.RALTERIX_LayoutDetachedEvent_layout_get(cptr, Layout.getCPtr(retval));
    return retval;
  }
}

  // Get the class name for this object
  public override string ClassName()
  {
    String retval;
    IntPtr ret_str;
    // The runtime type picks the entry point: exact instances use the ordinary call, while
    // subclass instances, whose overrides are reached through Director0, use the Explicit call.
    if (GetType() == typeof(LayoutDetachedEvent))
        RALTERIX_pinvoke_sprk.RALTERIX_LayoutDetachedEvent_ClassName(cptr, out ret_str);
    else
        RALTERIX_pinvoke_sprk.RALTERIX_LayoutDetachedEvent_ExplicitClassName(cptr, out ret_str);
    // The wrapper takes ownership of the native string and is disposed right after conversion,
    // before the exception check, so the string is not leaked when an exception is thrown.
    InternalString internalString = new InternalString(ret_str, true);
    retval = internalString.ToString();
    internalString.Dispose();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return retval;
  }

  // Clones this event
  public override Event Clone()
  {
    Event retval;
    // The clone is always wrapped as a plain, owned LayoutDetachedEvent, even when this object is
    // a subclass.
    if (GetType() == typeof(LayoutDetachedEvent))
      retval = new LayoutDetachedEvent(RALTERIX_pinvoke_sprk.RALTERIX_LayoutDetachedEvent_Clone(cptr), true);
    else
      retval = new LayoutDetachedEvent(RALTERIX_pinvoke_sprk.RALTERIX_LayoutDetachedEvent_ExplicitClone(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return retval;
  }

  private void DirectorConnect()
  {
    // Plain instances skip this block, so only null delegates are registered and no call is routed
    // back into managed code.
    if (IsUserDerived()) {
      // DerivedClassHasMethod accepts a method only if a subclass declares it, so inherited base
      // implementations are not routed through a callback.
      if (DerivedClassHasMethod("ClassName", methodTypes0))
        ralterixDelegate0 = new LayoutDetachedEventDelegate_0(Director0);
      if (DerivedClassHasMethod("Clone", methodTypes1))
        ralterixDelegate1 = new LayoutDetachedEventDelegate_1(Director1);
      if (DerivedClassHasMethod("Drop", methodTypes2))
        ralterixDelegate2 = new LayoutDetachedEventDelegate_2(Director2);
      if (DerivedClassHasMethod("Freshen", methodTypes3))
        ralterixDelegate3 = new LayoutDetachedEventDelegate_3(Director3);
      ralterixDtorDelegate = new Event.DtorDelegate(Event.DtorCallback);
    }
    RALTERIX_pinvoke_sprk.RALTERIX_LayoutDetachedEvent_RegisterCallbacks(cptr, ralterixDtorDelegate, ralterixDelegate0, ralterixDelegate1, ralterixDelegate2, ralterixDelegate3);
  }

  protected override bool IsUserDerived()
  {
    return GetType().IsSubclassOf(typeof(LayoutDetachedEvent));
  }

  protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes)
  {
    System.Reflection.MethodInfo mi=GetType().GetMethod(methodName,
      System.Reflection.BindingFlags.Instance |
      System.Reflection.BindingFlags.Public |
      System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // For example, a subclass overriding Clone gets its override back, whose DeclaringType is the
    // subclass, giving true; without the override DeclaringType is LayoutDetachedEvent, giving
    // false.
    return mi.DeclaringType.IsSubclassOf(typeof(LayoutDetachedEvent));
  }

  private static System.Type[] methodTypes0 = new System.Type[] {  };
  public delegate int LayoutDetachedEventDelegate_0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);
  [MonoPInvokeCallback(typeof(LayoutDetachedEventDelegate_0))]
  static int Director0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str) {
    LayoutDetachedEvent obj = (LayoutDetachedEvent)(Event.FindCachedObject(cPtr));
    string retval = obj.ClassName();
    // C# strings are utf16, so encode as utf8 and copy
    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(retval);
    // Output is cut to the native buffer: a 40-byte UTF-8 name with ret_maxsize 32 copies 32 bytes
    // and returns 32. No terminator is written, so the caller relies on the returned length.
    int retlength = Math.Min(bytes.Length, ret_maxsize);
    Marshal.Copy(bytes, 0, ret_str, retlength);
    return retlength;
  }

  public delegate IntPtr LayoutDetachedEventDelegate_1(IntPtr cPtr);
  private static System.Type[] methodTypes1 = new System.Type[] {  };
  [MonoPInvokeCallback(typeof(LayoutDetachedEventDelegate_1))]
  static IntPtr Director1(IntPtr cPtr) {
    LayoutDetachedEvent obj = (LayoutDetachedEvent)(Event.FindCachedObject(cPtr));
    LayoutDetachedEvent retval = (LayoutDetachedEvent)obj.Clone();
    // Passing true clears the clone's ownership so native code owns it; StoreCachedObject keeps
    // the managed wrapper reachable for later lookups.
    IntPtr ret = Event.getCPtr(retval, true).Handle;
    Event.StoreCachedObject(retval);
    return ret;
 }

  public delegate bool LayoutDetachedEventDelegate_2(IntPtr cPtr, IntPtr in_that_event);
  private static System.Type[] methodTypes2 = new System.Type[] { typeof(Event) };
  [MonoPInvokeCallback(typeof(LayoutDetachedEventDelegate_2))]
  static bool Director2(IntPtr cPtr, IntPtr in_that_event) {
    LayoutDetachedEvent obj = (LayoutDetachedEvent)(Event.FindCachedObject(cPtr));
    // The argument is wrapped without ownership, so disposing that wrapper never deletes the
    // caller's native event.
    return obj.Drop(Event.NewCachedObject(in_that_event, false));
 }

  public delegate IntPtr LayoutDetachedEventDelegate_3(IntPtr cPtr);
  private static System.Type[] methodTypes3 = new System.Type[] {  };
  [MonoPInvokeCallback(typeof(LayoutDetachedEventDelegate_3))]
  static IntPtr Director3(IntPtr cPtr) {
    LayoutDetachedEvent obj = (LayoutDetachedEvent)(Event.FindCachedObject(cPtr));
    return obj.Freshen();
 }

  protected internal override IntPtr GetNonDirectorClassID() {
    return RALTERIX_pinvoke_sprk.RALTERIX_LayoutDetachedEvent_nondirector_classid();
  }
}
}
