/*
 * Wraps a native ComponentIsolatedEvent object as a managed Event subclass that carries a
 * component path, a canvas and a layer, all read and written through the native handle cptr.
 * Construction always goes zero handle, native constructor, owning rebind, callback registration
 * and then a pending-exception check. Subclasses that override ClassName, Clone, Drop or Freshen
 * get delegates registered with native code. The static Director methods turn a native pointer
 * back into the cached managed object to run the override.
 */
using System;
using System.Runtime.InteropServices;

namespace RALTERIX {

public class ComponentIsolatedEvent : Event {
  /// <summary>
  /// Fields hold the callback delegates so the garbage collector keeps them alive while native code
  /// can call them; slot 0 is ClassName, 1 Clone, 2 Drop and 3 Freshen.
  /// </summary>
  private ComponentIsolatedEventDelegate_0 ralterixDelegate0;
  private ComponentIsolatedEventDelegate_1 ralterixDelegate1;
  private ComponentIsolatedEventDelegate_2 ralterixDelegate2;
  private ComponentIsolatedEventDelegate_3 ralterixDelegate3;
  /// <summary>
  /// Stays null for the plain type and is set together with the other callbacks for subclasses.
  /// </summary>
  private Event.DtorDelegate ralterixDtorDelegate;
  
  /// <summary>
  /// Each get builds a fresh ComponentPath for the native call to fill, so changing the returned
  /// object alone does not go through this setter.
  /// </summary>
  public ComponentPath path {
    set {
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentIsolatedEvent_path_set(cptr, Object.getCPtr(value, false));
    }
    get {
      ComponentPath ret = new ComponentPath();
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentIsolatedEvent_path_get(cptr, Object.getCPtr(ret, false));
      return ret;
    }
  }
  /// <summary>
  /// Same per-read fresh wrapper as path.
  /// </summary>
  public Canvas canvas {
    set {
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentIsolatedEvent_canvas_set(cptr, Object.getCPtr(value, false));
    }
    get {
      Canvas ret = new Canvas();
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentIsolatedEvent_canvas_get(cptr, Object.getCPtr(ret, false));
      return ret;
    }
  }
  /// <summary>
  /// The layer is forwarded directly to and from the native field.
  /// </summary>
  public UInt64 layer {
    set {
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentIsolatedEvent_layer_set(cptr, value);
    }
    get {
      return RALTERIX_pinvoke_sprk.RALTERIX_ComponentIsolatedEvent_layer_get(cptr);
    }
  }
  /// <summary>
  /// Holds a given native pointer; when cMemoryOwn is false, disposal leaves the native object
  /// alone.
  /// </summary>
  internal ComponentIsolatedEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// Called only from Dispose, and only while this wrapper still owns its pointer.
  /// </summary>
  protected internal
  override void deleteCptr() {
    RALTERIX_pinvoke_sprk.RALTERIX_ComponentIsolatedEvent_delete(cptr);
  }
  
  /// <summary>
  /// Lets collection free an owning native object that was never disposed explicitly.
  /// </summary>
  ~ComponentIsolatedEvent() {
    Dispose();
  }
  
  /// <summary>
  /// Clearing cMemOwn ahead of deleteCptr, all inside the lock, means concurrent or repeated calls
  /// delete at most once. The handle is then zeroed, and finalization is suppressed before base
  /// Dispose runs.
  /// </summary>
  public
  override void Dispose() {
    lock(this) {
      if (cptr.Handle != IntPtr.Zero) {
        if (cMemOwn) {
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
  /// Callbacks are connected only after rebind, because registration needs the new native pointer
  /// in cptr.
  /// </summary>
  public ComponentIsolatedEvent() : this(IntPtr.Zero, false) {
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentIsolatedEvent_ComponentIsolatedEvent_0();
    base.rebind(cPtr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }
  
  /// <summary>
  /// With layer given; the two-argument overload below omits it and calls a separate native
  /// constructor.
  /// </summary>
  public ComponentIsolatedEvent(ComponentPath in_path, Canvas in_canvas, UInt64 in_layer) : this(IntPtr.Zero, false) {
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentIsolatedEvent_ComponentIsolatedEvent_1_0(Object.getCPtr(in_path, false), Object.getCPtr(in_canvas, false), in_layer);
    base.rebind(cPtr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }
  
  public ComponentIsolatedEvent(ComponentPath in_path, Canvas in_canvas) : this(IntPtr.Zero, false) {
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentIsolatedEvent_ComponentIsolatedEvent_1_1(Object.getCPtr(in_path, false), Object.getCPtr(in_canvas, false));
    base.rebind(cPtr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }
  
  /// <summary>
  /// Returns at once on null, leaving no native object and no callbacks.
  /// </summary>
  public ComponentIsolatedEvent(Event in_event) : this(IntPtr.Zero, false) {
    if ((object)in_event == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentIsolatedEvent_ComponentIsolatedEvent_2(Event.getCPtr(in_event, false));
    base.rebind(cPtr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }
  
  /// <summary>
  /// Builds a new native object from in_that's handle; null leaves the wrapper empty, as above.
  /// </summary>
  public ComponentIsolatedEvent(ComponentIsolatedEvent in_that) : this(IntPtr.Zero, false) {
    if ((object)in_that == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentIsolatedEvent_ComponentIsolatedEvent_3(Event.getCPtr(in_that, false));
    base.rebind(cPtr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }
  
  /// <summary>
  /// An exact ComponentIsolatedEvent uses the plain native entry, and every subclass uses the
  /// Explicit one. The owned native string is converted and freed before any pending exception is
  /// thrown.
  /// </summary>
  public override string ClassName() {
    String ret;
    IntPtr out_str;
    if (GetType() == typeof(ComponentIsolatedEvent))
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentIsolatedEvent_ClassName(cptr, out out_str);
    else
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentIsolatedEvent_ExplicitClassName(cptr, out out_str);
    InternalString ret_conv = new InternalString(out_str, true);
    ret = ret_conv.ToString();
    ret_conv.Dispose();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }
  
  /// <summary>
  /// Wraps the native copy as an owning ComponentIsolatedEvent, so a subclass's type is not
  /// preserved in the result.
  /// </summary>
  public override Event Clone() {
    Event ret;
    if (GetType() == typeof(ComponentIsolatedEvent))
      ret =  new ComponentIsolatedEvent(RALTERIX_pinvoke_sprk.RALTERIX_ComponentIsolatedEvent_Clone(cptr), true);
    else
      ret =  new ComponentIsolatedEvent(RALTERIX_pinvoke_sprk.RALTERIX_ComponentIsolatedEvent_ExplicitClone(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }
  
  /// <summary>
  /// The plain type registers only nulls. A subclass gets a delegate for each of the four methods
  /// it overrides and always gets the destructor callback. A subclass overriding ClassName and
  /// Clone, for example, registers slots 0 and 1 with 2 and 3 left null.
  /// </summary>
  private void DirectorConnect() {
    if (IsUserDerived()) {
      if (DerivedClassHasMethod("ClassName", methodTypes0))
        ralterixDelegate0 = new ComponentIsolatedEventDelegate_0(Director0);
      if (DerivedClassHasMethod("Clone", methodTypes1))
        ralterixDelegate1 = new ComponentIsolatedEventDelegate_1(Director1);
      if (DerivedClassHasMethod("Drop", methodTypes2))
        ralterixDelegate2 = new ComponentIsolatedEventDelegate_2(Director2);
      if (DerivedClassHasMethod("Freshen", methodTypes3))
        ralterixDelegate3 = new ComponentIsolatedEventDelegate_3(Director3);
      ralterixDtorDelegate = new Event.DtorDelegate(Event.DtorCallback);
    }
    RALTERIX_pinvoke_sprk.RALTERIX_ComponentIsolatedEvent_RegisterCallbacks(cptr, ralterixDtorDelegate, ralterixDelegate0, ralterixDelegate1, ralterixDelegate2, ralterixDelegate3);
  }

  /// <summary>
  /// False for ComponentIsolatedEvent itself and true for any subclass.
  /// </summary>
  protected override bool IsUserDerived() {
    return GetType().IsSubclassOf(typeof(ComponentIsolatedEvent));
  }

  /// <summary>
  /// Matches by name and exact parameter types across public and non-public instance methods, and
  /// counts the method as overridden only when a subclass declares it.
  /// </summary>
  protected override bool DerivedClassHasMethod(String methodName, System.Type [] methodTypes) {
    System.Reflection.MethodInfo test_method =
      GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public |
                                      System.Reflection.BindingFlags.NonPublic |
                                      System.Reflection.BindingFlags.Instance, null,
                                      methodTypes, null);
    return(test_method.DeclaringType.IsSubclassOf(typeof(ComponentIsolatedEvent)));
  }

  /// <summary>
  /// Empty signature for ClassName; Clone and Freshen also take none, while Drop takes one Event.
  /// </summary>
  private static System.Type [] methodTypes0 = new System.Type[] { };
  public delegate int ComponentIsolatedEventDelegate_0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);
  /// <summary>
  /// Looks up the managed wrapper for cPtr, runs its ClassName and writes the UTF-8 bytes into
  /// ret_str, never more than ret_maxsize. A 10-byte name with ret_maxsize 64 writes and returns
  /// 10.
  /// </summary>
  [MonoPInvokeCallback(typeof(ComponentIsolatedEventDelegate_0))]
  private static int Director0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str) {
    ComponentIsolatedEvent obj = (ComponentIsolatedEvent)Event.FindCachedObject(cPtr);
    string ret = obj.ClassName();
    byte [] ret_utf8 = System.Text.Encoding.UTF8.GetBytes(ret);
    int actual_size = Math.Min(ret_utf8.Length, ret_maxsize);
    Marshal.Copy(ret_utf8, 0, ret_str, actual_size);
    return actual_size;
  }

  private static System.Type [] methodTypes1 = new System.Type[] { };
  public delegate IntPtr ComponentIsolatedEventDelegate_1(IntPtr cPtr);
  /// <summary>
  /// Calls the subclass Clone and requires the result to be a ComponentIsolatedEvent before
  /// returning its handle.
  /// </summary>
  [MonoPInvokeCallback(typeof(ComponentIsolatedEventDelegate_1))]
  private static IntPtr Director1(IntPtr cPtr) {
    ComponentIsolatedEvent obj = (ComponentIsolatedEvent)Event.FindCachedObject(cPtr);
    ComponentIsolatedEvent ralterixDirectorRet = (ComponentIsolatedEvent)obj.Clone();
    // The clone's handle is taken and the clone cached; the original pointer's cache entry
    // stays.
    IntPtr ret = Event.getCPtr(ralterixDirectorRet, true).Handle;
    Event.StoreCachedObject(ralterixDirectorRet);
    return ret;
  }

  private static System.Type [] methodTypes2 = new System.Type[] { typeof(Event) };
  public delegate bool ComponentIsolatedEventDelegate_2(IntPtr cPtr, IntPtr in_that_event);
  /// <summary>
  /// Wraps the incoming event pointer via NewCachedObject, passing false, hands it to the
  /// overriding Drop and returns its result.
  /// </summary>
  [MonoPInvokeCallback(typeof(ComponentIsolatedEventDelegate_2))]
  private static bool Director2(IntPtr cPtr, IntPtr in_that_event) {
    ComponentIsolatedEvent obj = (ComponentIsolatedEvent)Event.FindCachedObject(cPtr);
    return obj.Drop(Event.NewCachedObject(in_that_event, false));
  }

  private static System.Type [] methodTypes3 = new System.Type[] { };
  public delegate IntPtr ComponentIsolatedEventDelegate_3(IntPtr cPtr);
  /// <summary>
  /// Resolves the cached wrapper and returns whatever pointer its Freshen gives.
  /// </summary>
  [MonoPInvokeCallback(typeof(ComponentIsolatedEventDelegate_3))]
  private static IntPtr Director3(IntPtr cPtr) {
    ComponentIsolatedEvent obj = (ComponentIsolatedEvent)Event.FindCachedObject(cPtr);
    return obj.Freshen();
  }

  /// <summary>
  /// Fetches the class identifier from the native nondirector_classid entry point.
  /// </summary>
  protected internal
  override IntPtr GetNonDirectorClassID() {
    return RALTERIX_pinvoke_sprk.RALTERIX_ComponentIsolatedEvent_nondirector_classid();
  }

}

}
