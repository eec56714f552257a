/*
 * Wraps a native model-deleted event in a managed Event subclass, and forwards the model property,
 * naming and cloning through P/Invoke calls on the handle in cptr. Each public constructor first
 * runs the internal constructor with a zero handle, then creates the native object, rebinds to it
 * as owned, registers callbacks and rethrows any exception the native side left pending. For a
 * managed subclass, DirectorConnect hands native code delegates, so it can reach subclass
 * overrides of ClassName, Clone, Drop and Freshen. The static Director methods find the managed
 * object again from its native pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace RALTERIX {
public class ModelDeletedEvent : Event {
  public Model model {
    set {
      RALTERIX_pinvoke_sprk.RALTERIX_ModelDeletedEvent_model_set(cptr, Object.getCPtr(value, false));
    } get {
      // Each read builds a new Model and lets native code fill it from the event, so two reads
      // give two distinct wrapper objects.
      Model ret = new Model();
      RALTERIX_pinvoke_sprk.RALTERIX_ModelDeletedEvent_model_get(cptr, Object.getCPtr(ret, false));
      return ret;
    }
  }
  /// <summary>
  /// Adopts an existing native pointer as is; cMemoryOwn goes to the base and later decides whether
  /// Dispose calls deleteCptr.
  /// </summary>
  internal ModelDeletedEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected internal override void deleteCptr() {
    RALTERIX_pinvoke_sprk.RALTERIX_ModelDeletedEvent_delete(cptr);
  }

  /// <summary>
  /// The finalizer runs the same Dispose path, so an owned native object is released even if the
  /// caller never disposes the wrapper.
  /// </summary>
  ~ModelDeletedEvent() { Dispose(); }
  public override void Dispose() {
    // Locking on the instance serializes an explicit Dispose against the finalizer. Clearing
    // cMemOwn before deleteCptr and zeroing cptr afterwards means a second call skips the delete.
    lock(this) {
      if( cptr.Handle != IntPtr.Zero ) {
        if( cMemOwn ) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      // These run even when the handle was already zero, so repeated Dispose calls still reach the
      // base.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// rebind must come before DirectorConnect, because the callbacks are registered against cptr and
  /// would otherwise go to the zero handle.
  /// </summary>
  public ModelDeletedEvent() : this(IntPtr.Zero, false) {
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ModelDeletedEvent_ModelDeletedEvent_0();
    base.rebind(cPtr, true);
    DirectorConnect();
    // Native errors are recorded rather than thrown across the boundary; this check surfaces them
    // once construction has finished.
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }
  public ModelDeletedEvent(Model in_model) : this(IntPtr.Zero, false) {
    // A null model returns early, which leaves a wrapper with a zero handle, no native object and
    // no callbacks registered.
    if (in_model == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ModelDeletedEvent_ModelDeletedEvent_1(Object.getCPtr(in_model, false));
    base.rebind(cPtr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }
  public ModelDeletedEvent(Event in_event) : this(IntPtr.Zero, false) {
    if (in_event == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ModelDeletedEvent_ModelDeletedEvent_2(Event.getCPtr(in_event, false));
    base.rebind(cPtr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }
  public ModelDeletedEvent(ModelDeletedEvent in_that) : this(IntPtr.Zero, false) {
    if (in_that == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ModelDeletedEvent_ModelDeletedEvent_3(Event.getCPtr(in_that, false));
    base.rebind(cPtr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }
  public override string ClassName() {
    string ret;
    IntPtr out_str;
    // An exact ModelDeletedEvent uses the plain native call. Any managed subclass is routed to the
    // Explicit variant instead.
    if (GetType() == typeof(ModelDeletedEvent)) RALTERIX_pinvoke_sprk.RALTERIX_ModelDeletedEvent_ClassName(cptr, out out_str);
    else RALTERIX_pinvoke_sprk.RALTERIX_ModelDeletedEvent_ExplicitClassName(cptr, out out_str);
    // The native string is wrapped with true, copied into a managed string, then disposed before
    // the pending-exception check.
    InternalString internalString = new InternalString(out_str, true);
    ret = internalString.ToString();
    internalString.Dispose();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }
  public override Event Clone() {
    Event ret;
    // Both branches wrap the native copy as a ModelDeletedEvent that owns it, whatever the runtime
    // type of this object.
    if (GetType() == typeof(ModelDeletedEvent)) ret = new ModelDeletedEvent(RALTERIX_pinvoke_sprk.RALTERIX_ModelDeletedEvent_Clone(cptr), true);
    else ret = new ModelDeletedEvent(RALTERIX_pinvoke_sprk.RALTERIX_ModelDeletedEvent_ExplicitClone(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }

  // Director
  public delegate int ModelDeletedEventDelegate_0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);
  public delegate IntPtr ModelDeletedEventDelegate_1(IntPtr cPtr);
  public delegate bool ModelDeletedEventDelegate_2(IntPtr cPtr, IntPtr in_that_event);
  public delegate IntPtr ModelDeletedEventDelegate_3(IntPtr cPtr);

  /// <summary>
  /// Native code holds only function pointers, so these fields keep the delegates alive for as long
  /// as this wrapper lives.
  /// </summary>
  ModelDeletedEventDelegate_0 ralterixDelegate0;
  ModelDeletedEventDelegate_1 ralterixDelegate1;
  ModelDeletedEventDelegate_2 ralterixDelegate2;
  ModelDeletedEventDelegate_3 ralterixDelegate3;
  DtorDelegate ralterixDtorDelegate;

  private void DirectorConnect() {
    // A plain ModelDeletedEvent registers all nulls. A subclass gets the destructor callback plus
    // a delegate only for each method it declares itself.
    if (IsUserDerived()) {
      if (DerivedClassHasMethod("ClassName", methodTypes0))
        ralterixDelegate0 = new ModelDeletedEventDelegate_0(Director0);
      if (DerivedClassHasMethod("Clone", methodTypes1))
        ralterixDelegate1 = new ModelDeletedEventDelegate_1(Director1);
      if (DerivedClassHasMethod("Drop", methodTypes2))
        ralterixDelegate2 = new ModelDeletedEventDelegate_2(Director2);
      if (DerivedClassHasMethod("Freshen", methodTypes3))
        ralterixDelegate3 = new ModelDeletedEventDelegate_3(Director3);
      ralterixDtorDelegate = new DtorDelegate(DtorCallback);
    }
    RALTERIX_pinvoke_sprk.RALTERIX_ModelDeletedEvent_RegisterCallbacks(cptr, ralterixDtorDelegate, ralterixDelegate0, ralterixDelegate1, ralterixDelegate2, ralterixDelegate3);
  }

  protected override bool IsUserDerived() {
    return this.GetType().IsSubclassOf(typeof(ModelDeletedEvent));
  }
  /// <summary>
  /// Searches the runtime type for an instance method with exactly these parameter types, public or
  /// not. The method counts as overridden when its declaring type lies below ModelDeletedEvent.
  /// Example: a subclass that declares ClassName() yields true; one that only inherits it yields
  /// false.
  /// </summary>
  protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName,
        System.Reflection.BindingFlags.Public |
        System.Reflection.BindingFlags.NonPublic |
        System.Reflection.BindingFlags.Instance,
        System.Type.DefaultBinder,
        methodTypes,
        null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(ModelDeletedEvent));
  }

  private static System.Type[] methodTypes0 = new System.Type[] { };
  [MonoPInvokeCallback(typeof(ModelDeletedEventDelegate_0))]
  private static int Director0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str) {
    ModelDeletedEvent obj = (ModelDeletedEvent)Event.FindCachedObject(cPtr);
    string ret = obj.ClassName();
    byte[] ret_bytes = System.Text.Encoding.UTF8.GetBytes(ret);
    // Copies at most ret_maxsize bytes. A 20-byte UTF-8 name with ret_maxsize 16 copies 16 bytes
    // and returns 16.
    int ret_copy_size = Math.Min(ret_bytes.Length, ret_maxsize);
    Marshal.Copy(ret_bytes, 0, ret_str, ret_copy_size);
    return ret_copy_size;
  }
  private static System.Type[] methodTypes1 = new System.Type[] { };
  [MonoPInvokeCallback(typeof(ModelDeletedEventDelegate_1))]
  private static IntPtr Director1(IntPtr cPtr) {
    ModelDeletedEvent obj = (ModelDeletedEvent)Event.FindCachedObject(cPtr);
    ModelDeletedEvent ret = (ModelDeletedEvent)obj.Clone();
    IntPtr retPtr = Event.getCPtr(ret, true).Handle;
    Event.StoreCachedObject(ret);
    return retPtr;
  }
  private static System.Type[] methodTypes2 = new System.Type[] { typeof(Event) };
  [MonoPInvokeCallback(typeof(ModelDeletedEventDelegate_2))]
  private static bool Director2(IntPtr cPtr, IntPtr in_that_event) {
    ModelDeletedEvent obj = (ModelDeletedEvent)Event.FindCachedObject(cPtr);
    // The incoming event pointer is wrapped with Event.NewCachedObject(…, false) before it is
    // passed to the subclass's Drop.
    return obj.Drop(Event.NewCachedObject(in_that_event, false));
  }
  private static System.Type[] methodTypes3 = new System.Type[] { };
  [MonoPInvokeCallback(typeof(ModelDeletedEventDelegate_3))]
  private static IntPtr Director3(IntPtr cPtr) {
    ModelDeletedEvent obj = (ModelDeletedEvent)Event.FindCachedObject(cPtr);
    return obj.Freshen();
  }


  protected internal override IntPtr GetNonDirectorClassID() { return RALTERIX_pinvoke_sprk.RALTERIX_ModelDeletedEvent_nondirector_classid(); }
}
}
