/*
 * Wraps a native component-highlight event in a managed Event subclass and reaches it only through
 * the handle cptr and the RALTERIX_pinvoke_sprk entry points. Each public constructor first chains
 * to the internal constructor with a zero handle. It then creates the native object, rebinds to it
 * with ownership, registers callbacks and rethrows any native exception left pending. Properties
 * read and write native fields directly, and object-valued getters build a fresh wrapper that the
 * native call fills. When a managed subclass overrides ClassName, Clone, Drop or Freshen,
 * DirectorConnect hands native code delegates, so native calls reach those overrides through the
 * static Director methods.
 */
using System;
using System.Runtime.InteropServices;

namespace RALTERIX {

public class ComponentHighlightEvent : Event {
  /// <summary>
  /// Callback delegates are kept as fields so they stay reachable while native code holds them.
  /// Slots 0 to 3 route to ClassName, Clone, Drop and Freshen, and each stays null unless
  /// DirectorConnect sets it.
  /// </summary>
  private ComponentHighlightEventDelegate_0 ralterixDelegate0;
  private ComponentHighlightEventDelegate_1 ralterixDelegate1;
  private ComponentHighlightEventDelegate_2 ralterixDelegate2;
  private ComponentHighlightEventDelegate_3 ralterixDelegate3;
  /// <summary>
  /// Destructor callback registered with the others; it is set only for user-derived instances and
  /// is null otherwise.
  /// </summary>
  private Event.DtorDelegate ralterixDtorDelegate;
  
  /// <summary>
  /// Each access goes straight to the native action field; nothing is cached on the managed side.
  /// </summary>
  public ComponentHighlightEvent.Action action {
    set {
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentHighlightEvent_action_set(cptr, value);
    }
    get {
      return RALTERIX_pinvoke_sprk.RALTERIX_ComponentHighlightEvent_action_get(cptr);
    }
  }
  /// <summary>
  /// The getter allocates a new ComponentPath and asks native code to fill it, so two reads give
  /// two distinct managed objects; the setter passes only the value's native handle.
  /// </summary>
  public ComponentPath path {
    set {
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentHighlightEvent_path_set(cptr, Object.getCPtr(value, false));
    }
    get {
      ComponentPath ret = new ComponentPath();
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentHighlightEvent_path_get(cptr, Object.getCPtr(ret, false));
      return ret;
    }
  }
  /// <summary>
  /// Same pattern as path: each read returns a newly built HighlightOptionsKit that the native call
  /// fills in.
  /// </summary>
  public HighlightOptionsKit options {
    set {
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentHighlightEvent_options_set(cptr, Object.getCPtr(value, false));
    }
    get {
      HighlightOptionsKit ret = new HighlightOptionsKit();
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentHighlightEvent_options_get(cptr, Object.getCPtr(ret, false));
      return ret;
    }
  }
  /// <summary>
  /// Canvas follows the same fill-a-fresh-wrapper pattern on every get.
  /// </summary>
  public Canvas canvas {
    set {
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentHighlightEvent_canvas_set(cptr, Object.getCPtr(value, false));
    }
    get {
      Canvas ret = new Canvas();
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentHighlightEvent_canvas_get(cptr, Object.getCPtr(ret, false));
      return ret;
    }
  }
  /// <summary>
  /// The unsigned 64-bit layer is passed straight through to the native field in both directions.
  /// </summary>
  public UInt64 layer {
    set {
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentHighlightEvent_layer_set(cptr, value);
    }
    get {
      return RALTERIX_pinvoke_sprk.RALTERIX_ComponentHighlightEvent_layer_get(cptr);
    }
  }
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. The
  /// public constructors chain here with a zero handle and rebind afterwards.
  /// </summary>
  internal ComponentHighlightEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// Frees the native object; Dispose calls it only while cMemOwn is still set.
  /// </summary>
  protected internal
  override void deleteCptr() {
    RALTERIX_pinvoke_sprk.RALTERIX_ComponentHighlightEvent_delete(cptr);
  }
  
  /// <summary>
  /// Runs the same Dispose logic, so an owning wrapper that was never disposed still frees its
  /// native object when collected.
  /// </summary>
  ~ComponentHighlightEvent() {
    Dispose();
  }
  
  /// <summary>
  /// Under a lock on this instance, it clears cMemOwn before deleting, so a repeated Dispose or the
  /// finalizer cannot delete twice, and then zeroes the handle. A non-owning wrapper only drops the
  /// handle, and base Dispose runs on every call, even when the handle was already zero.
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
  /// Every public constructor follows this order: the chained call leaves a zero, non-owning handle
  /// and the native constructor supplies the real pointer. Rebind then takes ownership, and only
  /// afterwards are callbacks registered, because DirectorConnect passes cptr to native code. The
  /// pending-exception check comes last.
  /// </summary>
  public ComponentHighlightEvent() : this(IntPtr.Zero, false) {
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentHighlightEvent_ComponentHighlightEvent_0();
    base.rebind(cPtr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }
  
  /// <summary>
  /// Full form; the shorter overloads below drop trailing arguments in turn (options, then path,
  /// then layer), and each calls its own native constructor.
  /// </summary>
  public ComponentHighlightEvent(ComponentHighlightEvent.Action in_action, Canvas in_canvas, UInt64 in_layer, ComponentPath in_path, HighlightOptionsKit in_options) : this(IntPtr.Zero, false) {
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentHighlightEvent_ComponentHighlightEvent_1_0(in_action, Object.getCPtr(in_canvas, false), in_layer, Object.getCPtr(in_path, false), Object.getCPtr(in_options, false));
    base.rebind(cPtr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }
  
  public ComponentHighlightEvent(ComponentHighlightEvent.Action in_action, Canvas in_canvas, UInt64 in_layer, ComponentPath in_path) : this(IntPtr.Zero, false) {
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentHighlightEvent_ComponentHighlightEvent_1_1(in_action, Object.getCPtr(in_canvas, false), in_layer, Object.getCPtr(in_path, false));
    base.rebind(cPtr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }
  
  public ComponentHighlightEvent(ComponentHighlightEvent.Action in_action, Canvas in_canvas, UInt64 in_layer) : this(IntPtr.Zero, false) {
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentHighlightEvent_ComponentHighlightEvent_1_2(in_action, Object.getCPtr(in_canvas, false), in_layer);
    base.rebind(cPtr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }
  
  public ComponentHighlightEvent(ComponentHighlightEvent.Action in_action, Canvas in_canvas) : this(IntPtr.Zero, false) {
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentHighlightEvent_ComponentHighlightEvent_1_3(in_action, Object.getCPtr(in_canvas, false));
    base.rebind(cPtr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }
  
  /// <summary>
  /// A null in_event returns early and leaves a wrapper with a zero handle, no native object and no
  /// registered callbacks.
  /// </summary>
  public ComponentHighlightEvent(Event in_event) : this(IntPtr.Zero, false) {
    if ((object)in_event == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentHighlightEvent_ComponentHighlightEvent_2(Event.getCPtr(in_event, false));
    base.rebind(cPtr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }
  
  /// <summary>
  /// Creates a new native object from in_that's handle; null is handled as in the Event overload.
  /// </summary>
  public ComponentHighlightEvent(ComponentHighlightEvent in_that) : this(IntPtr.Zero, false) {
    if ((object)in_that == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentHighlightEvent_ComponentHighlightEvent_3(Event.getCPtr(in_that, false));
    base.rebind(cPtr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }
  
  /// <summary>
  /// Picks the native entry by exact runtime type: the plain type calls ClassName, and any
  /// subclass, overriding or not, calls the Explicit variant. The native string is wrapped with
  /// ownership and disposed before the pending-exception check, so it is released even when that
  /// check throws.
  /// </summary>
  public override string ClassName() {
    String ret;
    IntPtr out_str;
    if (GetType() == typeof(ComponentHighlightEvent))
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentHighlightEvent_ClassName(cptr, out out_str);
    else
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentHighlightEvent_ExplicitClassName(cptr, out out_str);
    InternalString ret_conv = new InternalString(out_str, true);
    ret = ret_conv.ToString();
    ret_conv.Dispose();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }
  
  /// <summary>
  /// The returned pointer is wrapped as an owning ComponentHighlightEvent, so a subclass instance's
  /// clone comes back as this base wrapper type rather than the subclass. Subclasses use the
  /// Explicit native entry, as in ClassName.
  /// </summary>
  public override Event Clone() {
    Event ret;
    if (GetType() == typeof(ComponentHighlightEvent))
      ret =  new ComponentHighlightEvent(RALTERIX_pinvoke_sprk.RALTERIX_ComponentHighlightEvent_Clone(cptr), true);
    else
      ret =  new ComponentHighlightEvent(RALTERIX_pinvoke_sprk.RALTERIX_ComponentHighlightEvent_ExplicitClone(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }
  
  /// <summary>
  /// These numbers are what the action property exchanges with native code, so renumbering them
  /// changes their meaning on the native side.
  /// </summary>
  public enum Action {
    None = 0,
    Highlight = 1,
    Unhighlight = 2
  }

  /// <summary>
  /// For the plain type nothing is created, and five nulls are registered. For a subclass, a
  /// delegate is made only for each of ClassName, Clone, Drop and Freshen that it overrides, plus
  /// the destructor callback. For example, a subclass overriding only Drop registers delegate 2 and
  /// the destructor callback, and the rest stay null.
  /// </summary>
  private void DirectorConnect() {
    if (IsUserDerived()) {
      if (DerivedClassHasMethod("ClassName", methodTypes0))
        ralterixDelegate0 = new ComponentHighlightEventDelegate_0(Director0);
      if (DerivedClassHasMethod("Clone", methodTypes1))
        ralterixDelegate1 = new ComponentHighlightEventDelegate_1(Director1);
      if (DerivedClassHasMethod("Drop", methodTypes2))
        ralterixDelegate2 = new ComponentHighlightEventDelegate_2(Director2);
      if (DerivedClassHasMethod("Freshen", methodTypes3))
        ralterixDelegate3 = new ComponentHighlightEventDelegate_3(Director3);
      ralterixDtorDelegate = new Event.DtorDelegate(Event.DtorCallback);
    }
    RALTERIX_pinvoke_sprk.RALTERIX_ComponentHighlightEvent_RegisterCallbacks(cptr, ralterixDtorDelegate, ralterixDelegate0, ralterixDelegate1, ralterixDelegate2, ralterixDelegate3);
  }

  /// <summary>
  /// True for any type strictly below this class; an exact ComponentHighlightEvent returns false.
  /// </summary>
  protected override bool IsUserDerived() {
    return GetType().IsSubclassOf(typeof(ComponentHighlightEvent));
  }

  /// <summary>
  /// Looks up the instance method with exactly the given parameter types, public or not. It reports
  /// whether that method's declaring type sits below this class, that is, whether a subclass
  /// declared it rather than inheriting this class's version.
  /// </summary>
  protected override bool DerivedClassHasMethod(String methodName, System.Type [] methodTypes) {
    System.Reflection.MethodInfo test_method =
      GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public |
                                      System.Reflection.BindingFlags.NonPublic |
                                      System.Reflection.BindingFlags.Instance, null,
                                      methodTypes, null);
    return(test_method.DeclaringType.IsSubclassOf(typeof(ComponentHighlightEvent)));
  }

  /// <summary>
  /// Signature used to find ClassName; it is empty, as are those for Clone and Freshen.
  /// </summary>
  private static System.Type [] methodTypes0 = new System.Type[] { };
  /// <summary>
  /// Native code supplies the buffer ret_str of ret_maxsize bytes, and the callback returns how
  /// many bytes it wrote.
  /// </summary>
  public delegate int ComponentHighlightEventDelegate_0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);
  /// <summary>
  /// Maps the native pointer back to its cached wrapper, calls the overriding ClassName and copies
  /// its UTF-8 bytes capped at ret_maxsize. For example, a 30-byte name with ret_maxsize 16 copies
  /// 16 bytes and returns 16, and no terminator is written.
  /// </summary>
  [MonoPInvokeCallback(typeof(ComponentHighlightEventDelegate_0))]
  private static int Director0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str) {
    ComponentHighlightEvent obj = (ComponentHighlightEvent)Event.FindCachedObject(cPtr);
    string ret = obj.ClassName();
    byte [] ret_utf8 = System.Text.Encoding.UTF8.GetBytes(ret);
    int actual_size = Math.Min(ret_utf8.Length, ret_maxsize);
    Marshal.Copy(ret_utf8, 0, ret_str, actual_size);
    return actual_size;
  }

  private static System.Type [] methodTypes1 = new System.Type[] { };
  public delegate IntPtr ComponentHighlightEventDelegate_1(IntPtr cPtr);
  /// <summary>
  /// Runs the subclass Clone and returns its native pointer; the cast throws if Clone returns some
  /// other Event type.
  /// </summary>
  [MonoPInvokeCallback(typeof(ComponentHighlightEventDelegate_1))]
  private static IntPtr Director1(IntPtr cPtr) {
    ComponentHighlightEvent obj = (ComponentHighlightEvent)Event.FindCachedObject(cPtr);
    ComponentHighlightEvent ralterixDirectorRet = (ComponentHighlightEvent)obj.Clone();
    // The clone's handle is read first. The clone is then cached, beside the original pointer's
    // entry, before the handle goes back to native code.
    IntPtr ret = Event.getCPtr(ralterixDirectorRet, true).Handle;
    Event.StoreCachedObject(ralterixDirectorRet);
    return ret;
  }

  /// <summary>
  /// Drop is matched by its single Event parameter.
  /// </summary>
  private static System.Type [] methodTypes2 = new System.Type[] { typeof(Event) };
  public delegate bool ComponentHighlightEventDelegate_2(IntPtr cPtr, IntPtr in_that_event);
  /// <summary>
  /// The raw in_that_event pointer is turned into a managed Event through NewCachedObject with a
  /// false flag before Drop sees it, and the bool result goes straight back to native code.
  /// </summary>
  [MonoPInvokeCallback(typeof(ComponentHighlightEventDelegate_2))]
  private static bool Director2(IntPtr cPtr, IntPtr in_that_event) {
    ComponentHighlightEvent obj = (ComponentHighlightEvent)Event.FindCachedObject(cPtr);
    return obj.Drop(Event.NewCachedObject(in_that_event, false));
  }

  private static System.Type [] methodTypes3 = new System.Type[] { };
  public delegate IntPtr ComponentHighlightEventDelegate_3(IntPtr cPtr);
  /// <summary>
  /// Freshen's IntPtr result is returned to native code unchanged.
  /// </summary>
  [MonoPInvokeCallback(typeof(ComponentHighlightEventDelegate_3))]
  private static IntPtr Director3(IntPtr cPtr) {
    ComponentHighlightEvent obj = (ComponentHighlightEvent)Event.FindCachedObject(cPtr);
    return obj.Freshen();
  }

  /// <summary>
  /// Returns the identifier from the native nondirector_classid entry point for this type.
  /// </summary>
  protected internal
  override IntPtr GetNonDirectorClassID() {
    return RALTERIX_pinvoke_sprk.RALTERIX_ComponentHighlightEvent_nondirector_classid();
  }

}

}
