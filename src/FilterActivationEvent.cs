/*
 * Wraps a native event that records a filter, a view and whether the filter was activated or
 * deactivated. Its filter, action and view properties read and write the native fields directly.
 * When a subclass is created, DirectorConnect registers callbacks so the native side can reach
 * that subclass's overrides of ClassName, Clone, Drop and Freshen. The static Director methods
 * look up the managed object by its native pointer and forward the call. ClassName and Clone pick
 * a different native entry depending on whether the runtime type is exactly this class.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Linq;

namespace RALTERIX {
public class FilterActivationEvent : Event {
  /// <summary>
  /// Delegates handed to native code are kept in fields so they stay reachable, and are not garbage
  /// collected, while native code may still call them.
  /// </summary>
  private FilterActivationEventDelegate_0 ralterixDelegate0;
  private FilterActivationEventDelegate_1 ralterixDelegate1;
  private FilterActivationEventDelegate_2 ralterixDelegate2;
  private FilterActivationEventDelegate_3 ralterixDelegate3;
  private DtorDelegate ralterixDtorDelegate;
  /// <summary>
  /// The explicit int backing and values are what cross the native boundary through action_get and
  /// action_set.
  /// </summary>
  public enum Action : int {
    None = 0,
    Activate = 1,
    Deactivate = 2
  }

  public Filter filter {
    get {
      // Each read builds a fresh Filter, which creates its own native object, and has the native
      // side fill it, so two reads give two distinct wrappers.
      Filter ret = new Filter();
      RALTERIX_pinvoke_sprk.RALTERIX_FilterActivationEvent_filter_get(cptr, Filter.getCPtr(ret));
      return ret;
    }
    set {
      RALTERIX_pinvoke_sprk.RALTERIX_FilterActivationEvent_filter_set(cptr, Filter.getCPtr(value));
    }
  }

  public Action action {
    get {
      return RALTERIX_pinvoke_sprk.RALTERIX_FilterActivationEvent_action_get(cptr);
    }
    set {
      RALTERIX_pinvoke_sprk.RALTERIX_FilterActivationEvent_action_set(cptr, value);
    }
  }

  public View view {
    get {
      // As with filter, every read allocates a new View for the native side to fill.
      View ret = new View();
      RALTERIX_pinvoke_sprk.RALTERIX_FilterActivationEvent_view_get(cptr, View.getCPtr(ret));
      return ret;
    }
    set {
      RALTERIX_pinvoke_sprk.RALTERIX_FilterActivationEvent_view_set(cptr, View.getCPtr(value));
    }
  }

  internal FilterActivationEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    RALTERIX_pinvoke_sprk.RALTERIX_FilterActivationEvent_delete(cptr);
  }

  ~FilterActivationEvent() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (cptr.Handle != IntPtr.Zero) {
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public FilterActivationEvent() : this(IntPtr.Zero, false) {
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_FilterActivationEvent_FilterActivationEvent_0();
    rebind(cPtr, true);
    // Callbacks are registered right after rebind, because RegisterCallbacks needs the native
    // pointer that is now in cptr.
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public FilterActivationEvent(Filter in_filter, Action in_action, View in_view) : this(IntPtr.Zero, false) {
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_FilterActivationEvent_FilterActivationEvent_1(Filter.getCPtr(in_filter), in_action, View.getCPtr(in_view));
    rebind(cPtr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public FilterActivationEvent(Event in_event) : this(IntPtr.Zero, false) {
    // A null source returns before DirectorConnect, so no callbacks are registered for the unbound
    // wrapper.
    if (in_event == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_FilterActivationEvent_FilterActivationEvent_2(Event.getCPtr(in_event));
    rebind(cPtr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public FilterActivationEvent(FilterActivationEvent in_that) : this(IntPtr.Zero, false) {
    if (in_that == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_FilterActivationEvent_FilterActivationEvent_3(Event.getCPtr(in_that));
    rebind(cPtr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public override string ClassName() {
  string result;
  IntPtr buffer;
    // Only an exact FilterActivationEvent uses the plain entry; any subclass goes through the
    // Explicit one.
    if (GetType() == typeof(FilterActivationEvent))
      RALTERIX_pinvoke_sprk.RALTERIX_FilterActivationEvent_ClassName(cptr, out buffer);
    else
      RALTERIX_pinvoke_sprk.RALTERIX_FilterActivationEvent_ExplicitClassName(cptr, out buffer);
    // The InternalString helper owns the returned buffer, and its text is copied into result
    // before the helper is disposed.
    InternalString resultString = new InternalString(buffer, true);
    result = resultString.ToString();
    resultString.Dispose();
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return result;
  }

  public override Event Clone() {
    Event result;
    // Either way, the clone is wrapped as a FilterActivationEvent that owns the new native object.
    if (GetType() == typeof(FilterActivationEvent))
      result = new FilterActivationEvent(RALTERIX_pinvoke_sprk.RALTERIX_FilterActivationEvent_Clone(cptr), true);
    else
      result = new FilterActivationEvent(RALTERIX_pinvoke_sprk.RALTERIX_FilterActivationEvent_ExplicitClone(cptr), true);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return result;
  }

  private void DirectorConnect() {
    // For an exact instance every delegate field stays null, and RegisterCallbacks still runs with
    // those nulls.
    if (IsUserDerived()) {
      if (DerivedClassHasMethod("ClassName", methodTypes0))
        ralterixDelegate0 = new FilterActivationEventDelegate_0(Director0);
      if (DerivedClassHasMethod("Clone", methodTypes1))
        ralterixDelegate1 = new FilterActivationEventDelegate_1(Director1);
      if (DerivedClassHasMethod("Drop", methodTypes2))
        ralterixDelegate2 = new FilterActivationEventDelegate_2(Director2);
      if (DerivedClassHasMethod("Freshen", methodTypes3))
        ralterixDelegate3 = new FilterActivationEventDelegate_3(Director3);
      ralterixDtorDelegate = new DtorDelegate(DtorCallback);
    }

    RALTERIX_pinvoke_sprk.RALTERIX_FilterActivationEvent_RegisterCallbacks(cptr, ralterixDtorDelegate, ralterixDelegate0, ralterixDelegate1, ralterixDelegate2, ralterixDelegate3);}

  protected override bool IsUserDerived() {
    return GetType().IsSubclassOf(typeof(FilterActivationEvent));
  }

  protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // The lookup uses the exact parameter types in methodTypes. A method counts as overridden only
    // if its declaring type is a subclass of FilterActivationEvent, so a version inherited from
    // this class gives false.
    MethodInfo methodInfo = GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(FilterActivationEvent));
  }

  public delegate int FilterActivationEventDelegate_0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);
  public delegate IntPtr FilterActivationEventDelegate_1(IntPtr cPtr);
  public delegate bool FilterActivationEventDelegate_2(IntPtr cPtr, IntPtr in_that_event);
  public delegate IntPtr FilterActivationEventDelegate_3(IntPtr cPtr);
  private static System.Type[] methodTypes0 = new System.Type[] {};
  [MonoPInvokeCallback(typeof(FilterActivationEventDelegate_0))]
  private static int Director0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str) {
    FilterActivationEvent _this = (FilterActivationEvent)FindCachedObject(cPtr);
    string result = _this.ClassName();
    byte[] arr = System.Text.Encoding.UTF8.GetBytes(result);
    int size = Math.Min(arr.Length, ret_maxsize);
    Marshal.Copy(arr, 0, ret_str, size);
    return size;
  }

  private static System.Type[] methodTypes1 = new System.Type[] {};
  [MonoPInvokeCallback(typeof(FilterActivationEventDelegate_1))]
  private static IntPtr Director1(IntPtr cPtr) {
    FilterActivationEvent _this = (FilterActivationEvent)FindCachedObject(cPtr);
    FilterActivationEvent result = (FilterActivationEvent)_this.Clone();
    // The clone is stored in the cache so later callbacks on its handle find it, and the entry for
    // cPtr stays.
    HandleRef retHandle = Event.getCPtr(result, true);
    StoreCachedObject(result);
    return retHandle.Handle;
  }

  /// <summary>
  /// One Event parameter, matching the Drop override that DerivedClassHasMethod looks for.
  /// </summary>
  private static System.Type[] methodTypes2 = new System.Type[] {typeof(Event)};
  [MonoPInvokeCallback(typeof(FilterActivationEventDelegate_2))]
  private static bool Director2(IntPtr cPtr, IntPtr in_that_event) {
    FilterActivationEvent _this = (FilterActivationEvent)FindCachedObject(cPtr);
    // The other event's pointer is turned into a managed object through the cache before Drop sees
    // it.
    return _this.Drop(NewCachedObject(in_that_event, false));
  }

  private static System.Type[] methodTypes3 = new System.Type[] {};
  [MonoPInvokeCallback(typeof(FilterActivationEventDelegate_3))]
  private static IntPtr Director3(IntPtr cPtr) {
    FilterActivationEvent _this = (FilterActivationEvent)FindCachedObject(cPtr);
    // The native pointer that Freshen returns is passed back unchanged.
    return _this.Freshen();
  }

  protected internal override IntPtr GetNonDirectorClassID() {return RALTERIX_pinvoke_sprk.RALTERIX_FilterActivationEvent_nondirector_classid();}
}
}
