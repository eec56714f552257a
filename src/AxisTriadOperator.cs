/*
 * Wraps a native axis-triad operator so managed code can create it, pass it mouse, touch and view
 * events, and subclass it. Each public constructor asks the native side to create the object. It
 * keeps the returned handle in sptr and a pointer derived from it by rentalPtrGet in cptr, then
 * calls DirectorConnect. For a subclass, DirectorConnect uses reflection to find which virtual
 * methods the subclass overrides and registers one delegate per override. Native code then reaches
 * the static Director methods, which look up the managed object for the native pointer and call
 * its override. Dispose and the finalizer release the native object through sptr only while this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace RALTERIX
{

public class AxisTriadOperator : Operator
{
  /// <summary>
  /// Wraps an existing pointer and creates nothing. The public constructors chain here with
  /// IntPtr.Zero and false, so the base starts empty and unowned until they fill in cptr, sptr and
  /// cMemOwn.
  /// </summary>
  internal AxisTriadOperator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
  {
  }

  /// <summary>
  /// Frees the native object through sptr, the handle the native create call returned, not through
  /// cptr, which is only derived from it. Resetting sptr to zero makes a second call do nothing.
  /// </summary>
  protected internal override void deleteCptr()
  {
    if (sptr.Handle != IntPtr.Zero)
    {
      RALTERIX_pinvoke_sprk.RALTERIX_AxisTriadOperator_delete(sptr);
      sptr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization; it uses the
  /// same release path.
  /// </summary>
  ~AxisTriadOperator()
  {
    Dispose();
  }

  public override void Dispose()
  {
    // The lock keeps a finalizer and an explicit Dispose, or two Dispose calls, from both passing
    // the handle check and deleting twice.
    lock(this)
    {
      if(cptr.Handle != IntPtr.Zero)
      {
        if(cMemOwn)
        {
          // cMemOwn is cleared before deleteCptr, so any later Dispose sees the object as no
          // longer owned even if deletion throws.
          cMemOwn = false;
          deleteCptr();
        }
        // cptr is cleared whether or not this wrapper owned the memory, so later calls see an
        // empty wrapper. An unowned native object is left alive.
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed and base.Dispose runs even when cptr was already zero.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates the native operator with a mouse button and modifier keys as its trigger; both go to
  /// the native call by ref. The first pending-exception check comes before cptr is set, so a
  /// failed create leaves cptr at zero.
  /// </summary>
  public AxisTriadOperator(MouseButtons in_mouse_trigger, ModifierKeys in_modifier_trigger) : this(IntPtr.Zero, false)
  {
    HandleRef swigCPtr = new HandleRef(this, RALTERIX_pinvoke_sprk.RALTERIX_AxisTriadOperator_AxisTriadOperator_0_0(ref in_mouse_trigger, ref in_modifier_trigger, true));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    // cptr must be set before DirectorConnect, which passes it to the native callback
    // registration.
    cptr = new HandleRef(this, RALTERIX_pinvoke_sprk.RALTERIX_AxisTriadOperator_rentalPtrGet(swigCPtr.Handle));
    sptr = swigCPtr;
    cMemOwn = true;
    // Ownership is set before callbacks are registered. The second pending check reports errors
    // left pending by the registration calls.
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  /// <summary>
  /// Same creation sequence as above, with only a mouse-button trigger passed.
  /// </summary>
  public AxisTriadOperator(MouseButtons in_mouse_trigger) : this(IntPtr.Zero, false)
  {
    HandleRef swigCPtr = new HandleRef(this, RALTERIX_pinvoke_sprk.RALTERIX_AxisTriadOperator_AxisTriadOperator_0_1(ref in_mouse_trigger, true));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    cptr = new HandleRef(this, RALTERIX_pinvoke_sprk.RALTERIX_AxisTriadOperator_rentalPtrGet(swigCPtr.Handle));
    sptr = swigCPtr;
    cMemOwn = true;
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  /// <summary>
  /// Same creation sequence, with no trigger arguments passed to the native create call.
  /// </summary>
  public AxisTriadOperator() : this(IntPtr.Zero, false)
  {
    HandleRef swigCPtr = new HandleRef(this, RALTERIX_pinvoke_sprk.RALTERIX_AxisTriadOperator_AxisTriadOperator_0_2(true));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    cptr = new HandleRef(this, RALTERIX_pinvoke_sprk.RALTERIX_AxisTriadOperator_rentalPtrGet(swigCPtr.Handle));
    sptr = swigCPtr;
    cMemOwn = true;
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  /// <summary>
  /// Copies another operator natively. A null argument returns early and leaves cptr at zero,
  /// cMemOwn false and no callbacks registered, so the result wraps no native object.
  /// </summary>
  public AxisTriadOperator(AxisTriadOperator in_that) : this(IntPtr.Zero, false)
  {
    if (in_that == null)
      return;
    HandleRef swigCPtr = new HandleRef(this, RALTERIX_pinvoke_sprk.RALTERIX_AxisTriadOperator_AxisTriadOperator_1(Object.getCPtr(in_that, false), true));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    cptr = new HandleRef(this, RALTERIX_pinvoke_sprk.RALTERIX_AxisTriadOperator_rentalPtrGet(swigCPtr.Handle));
    sptr = swigCPtr;
    cMemOwn = true;
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public override string GetName()
  {
    string ret;
    IntPtr namePtr;
    // An exact AxisTriadOperator calls the plain native entry. Any subclass uses the Explicit
    // entry instead, including a subclass whose override calls base.GetName. The same test picks
    // the entry point in every event method below.
    if (GetType() == typeof(AxisTriadOperator))
      RALTERIX_pinvoke_sprk.RALTERIX_AxisTriadOperator_GetName(cptr, out namePtr);
    else
      RALTERIX_pinvoke_sprk.RALTERIX_AxisTriadOperator_ExplicitGetName(cptr, out namePtr);
    // The native side hands back a string pointer, which is wrapped with true. The wrapper is
    // disposed before the pending check, so it is released even when an exception is then thrown.
    InternalString nameString = new InternalString(namePtr, true);
    ret = nameString.ToString();
    nameString.Dispose();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Passes in_state's native pointer and returns the native handler's bool as it is. If the native
  /// side left an exception pending, that exception is thrown instead of returning the result.
  /// </summary>
  public override bool OnMouseDown(MouseState in_state)
  {
    bool ret;
    if (GetType() == typeof(AxisTriadOperator))
      ret = RALTERIX_pinvoke_sprk.RALTERIX_AxisTriadOperator_OnMouseDown(cptr, Object.getCPtr(in_state, false));
    else
      ret = RALTERIX_pinvoke_sprk.RALTERIX_AxisTriadOperator_ExplicitOnMouseDown(cptr, Object.getCPtr(in_state, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Same dispatch and exception handling as OnMouseDown, for the button-release event.
  /// </summary>
  public override bool OnMouseUp(MouseState in_state)
  {
    bool ret;
    if (GetType() == typeof(AxisTriadOperator))
      ret = RALTERIX_pinvoke_sprk.RALTERIX_AxisTriadOperator_OnMouseUp(cptr, Object.getCPtr(in_state, false));
    else
      ret = RALTERIX_pinvoke_sprk.RALTERIX_AxisTriadOperator_ExplicitOnMouseUp(cptr, Object.getCPtr(in_state, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  public override bool OnMouseMove(MouseState in_state)
  {
    bool ret;
    if (GetType() == typeof(AxisTriadOperator))
      ret = RALTERIX_pinvoke_sprk.RALTERIX_AxisTriadOperator_OnMouseMove(cptr, Object.getCPtr(in_state, false));
    else
      ret = RALTERIX_pinvoke_sprk.RALTERIX_AxisTriadOperator_ExplicitOnMouseMove(cptr, Object.getCPtr(in_state, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  /// <summary>
  /// The touch handlers follow the mouse pattern, passing a TouchState pointer instead.
  /// </summary>
  public override bool OnTouchDown(TouchState in_state)
  {
    bool ret;
    if (GetType() == typeof(AxisTriadOperator))
      ret = RALTERIX_pinvoke_sprk.RALTERIX_AxisTriadOperator_OnTouchDown(cptr, Object.getCPtr(in_state, false));
    else
      ret = RALTERIX_pinvoke_sprk.RALTERIX_AxisTriadOperator_ExplicitOnTouchDown(cptr, Object.getCPtr(in_state, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  public override bool OnTouchUp(TouchState in_state)
  {
    bool ret;
    if (GetType() == typeof(AxisTriadOperator))
      ret = RALTERIX_pinvoke_sprk.RALTERIX_AxisTriadOperator_OnTouchUp(cptr, Object.getCPtr(in_state, false));
    else
      ret = RALTERIX_pinvoke_sprk.RALTERIX_AxisTriadOperator_ExplicitOnTouchUp(cptr, Object.getCPtr(in_state, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  public override bool OnTouchMove(TouchState in_state)
  {
    bool ret;
    if (GetType() == typeof(AxisTriadOperator))
      ret = RALTERIX_pinvoke_sprk.RALTERIX_AxisTriadOperator_OnTouchMove(cptr, Object.getCPtr(in_state, false));
    else
      ret = RALTERIX_pinvoke_sprk.RALTERIX_AxisTriadOperator_ExplicitOnTouchMove(cptr, Object.getCPtr(in_state, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so only the pending-exception check follows the native call.
  /// </summary>
  public override void OnViewAttached(View in_attached_view)
  {
    if (GetType() == typeof(AxisTriadOperator))
      RALTERIX_pinvoke_sprk.RALTERIX_AxisTriadOperator_OnViewAttached(cptr, Object.getCPtr(in_attached_view, false));
    else
      RALTERIX_pinvoke_sprk.RALTERIX_AxisTriadOperator_ExplicitOnViewAttached(cptr, Object.getCPtr(in_attached_view, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  /// <summary>
  /// Signatures native code calls back through, one per overridable method. The number in each name
  /// matches the methodTypes array, delegate field and Director method with the same index.
  /// Delegate_0 returns a byte count written into a caller-supplied buffer of at most ret_maxsize
  /// bytes, not a string.
  /// </summary>
  public delegate int AxisTriadOperatorDelegate_0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);

  public delegate bool AxisTriadOperatorDelegate_1(IntPtr cPtr, IntPtr in_state);

  public delegate bool AxisTriadOperatorDelegate_2(IntPtr cPtr, IntPtr in_state);

  public delegate bool AxisTriadOperatorDelegate_3(IntPtr cPtr, IntPtr in_state);

  public delegate bool AxisTriadOperatorDelegate_4(IntPtr cPtr, IntPtr in_state);

  public delegate bool AxisTriadOperatorDelegate_5(IntPtr cPtr, IntPtr in_state);

  public delegate bool AxisTriadOperatorDelegate_6(IntPtr cPtr, IntPtr in_state);

  public delegate void AxisTriadOperatorDelegate_7(IntPtr cPtr, IntPtr in_attached_view);

  public delegate Type AxisTriadOperatorDelegate_8(IntPtr cPtr);

  public delegate void AxisTriadOperatorDelegate_9(IntPtr cPtr, IntPtr in_that);

  public delegate bool AxisTriadOperatorDelegate_10(IntPtr cPtr, IntPtr in_that);

  public delegate bool AxisTriadOperatorDelegate_11(IntPtr cPtr, IntPtr in_state);

  public delegate bool AxisTriadOperatorDelegate_12(IntPtr cPtr, IntPtr in_state);

  public delegate bool AxisTriadOperatorDelegate_13(IntPtr cPtr, IntPtr in_state);

  public delegate bool AxisTriadOperatorDelegate_14(IntPtr cPtr, IntPtr in_state);

  public delegate bool AxisTriadOperatorDelegate_15(IntPtr cPtr, IntPtr in_state);

  /// <summary>
  /// The text arrives as a marshalled string rather than a pointer, unlike every other callback
  /// with an argument.
  /// </summary>
  public delegate bool AxisTriadOperatorDelegate_16(IntPtr cPtr, string in_text);

  public delegate bool AxisTriadOperatorDelegate_17(IntPtr cPtr, IntPtr in_event);

  public delegate void AxisTriadOperatorDelegate_18(IntPtr cPtr, IntPtr in_detached_view);

  public delegate void AxisTriadOperatorDelegate_19(IntPtr cPtr);

  public delegate void AxisTriadOperatorDelegate_20(IntPtr cPtr);

  public delegate bool AxisTriadOperatorDelegate_21(IntPtr cPtr, IntPtr in_state);

  public delegate Type AxisTriadOperatorDelegate_22(IntPtr cPtr);

  public delegate bool AxisTriadOperatorDelegate_23(IntPtr cPtr);

  public delegate void AxisTriadOperatorDelegate_24(IntPtr cPtr);

  /// <summary>
  /// Held in a static field so the delegate given to RegisterCacheCallback stays reachable for the
  /// life of the process. Native code keeps only a function pointer, which the garbage collector
  /// does not track.
  /// </summary>
  private static Operator.RemoveCacheItemDelegate removeCacheItemDelegate = new Operator.RemoveCacheItemDelegate(Operator.RemoveCachedObject);
  /// <summary>
  /// Parameter type lists for the reflection lookup in DerivedClassHasMethod; list n pairs with the
  /// method name tested for ralterixDelegate n. Each list must match the override's declared
  /// parameter types exactly, or the lookup will not find it.
  /// </summary>
  private static System.Type[] methodTypes0 = { };
  private static System.Type[] methodTypes1 = { typeof(MouseState) };
  private static System.Type[] methodTypes2 = { typeof(MouseState) };
  private static System.Type[] methodTypes3 = { typeof(MouseState) };
  private static System.Type[] methodTypes4 = { typeof(TouchState) };
  private static System.Type[] methodTypes5 = { typeof(TouchState) };
  private static System.Type[] methodTypes6 = { typeof(TouchState) };
  private static System.Type[] methodTypes7 = { typeof(View) };
  private static System.Type[] methodTypes8 = { };
  private static System.Type[] methodTypes9 = { typeof(Operator) };
  private static System.Type[] methodTypes10 = { typeof(Operator) };
  private static System.Type[] methodTypes11 = { typeof(MouseState) };
  private static System.Type[] methodTypes12 = { typeof(MouseState) };
  private static System.Type[] methodTypes13 = { typeof(MouseState) };
  private static System.Type[] methodTypes14 = { typeof(KeyboardState) };
  private static System.Type[] methodTypes15 = { typeof(KeyboardState) };
  private static System.Type[] methodTypes16 = { typeof(string) };
  private static System.Type[] methodTypes17 = { typeof(TimerTickEvent) };
  private static System.Type[] methodTypes18 = { typeof(View) };
  private static System.Type[] methodTypes19 = { };
  private static System.Type[] methodTypes20 = { };
  private static System.Type[] methodTypes21 = { typeof(MouseState) };
  private static System.Type[] methodTypes22 = { };
  private static System.Type[] methodTypes23 = { };
  private static System.Type[] methodTypes24 = { };
  /// <summary>
  /// These fields are passed as they are to RegisterCallbacks, so a slot stays null for each method
  /// the subclass does not override, and for a plain AxisTriadOperator. Instance fields keep each
  /// delegate reachable while this wrapper lives.
  /// </summary>
  private AxisTriadOperatorDelegate_0 ralterixDelegate0 = null;
  private AxisTriadOperatorDelegate_1 ralterixDelegate1 = null;
  private AxisTriadOperatorDelegate_2 ralterixDelegate2 = null;
  private AxisTriadOperatorDelegate_3 ralterixDelegate3 = null;
  private AxisTriadOperatorDelegate_4 ralterixDelegate4 = null;
  private AxisTriadOperatorDelegate_5 ralterixDelegate5 = null;
  private AxisTriadOperatorDelegate_6 ralterixDelegate6 = null;
  private AxisTriadOperatorDelegate_7 ralterixDelegate7 = null;
  private AxisTriadOperatorDelegate_8 ralterixDelegate8 = null;
  private AxisTriadOperatorDelegate_9 ralterixDelegate9 = null;
  private AxisTriadOperatorDelegate_10 ralterixDelegate10 = null;
  private AxisTriadOperatorDelegate_11 ralterixDelegate11 = null;
  private AxisTriadOperatorDelegate_12 ralterixDelegate12 = null;
  private AxisTriadOperatorDelegate_13 ralterixDelegate13 = null;
  private AxisTriadOperatorDelegate_14 ralterixDelegate14 = null;
  private AxisTriadOperatorDelegate_15 ralterixDelegate15 = null;
  private AxisTriadOperatorDelegate_16 ralterixDelegate16 = null;
  private AxisTriadOperatorDelegate_17 ralterixDelegate17 = null;
  private AxisTriadOperatorDelegate_18 ralterixDelegate18 = null;
  private AxisTriadOperatorDelegate_19 ralterixDelegate19 = null;
  private AxisTriadOperatorDelegate_20 ralterixDelegate20 = null;
  private AxisTriadOperatorDelegate_21 ralterixDelegate21 = null;
  private AxisTriadOperatorDelegate_22 ralterixDelegate22 = null;
  private AxisTriadOperatorDelegate_23 ralterixDelegate23 = null;
  private AxisTriadOperatorDelegate_24 ralterixDelegate24 = null;

  private void DirectorConnect()
  {
    // A plain AxisTriadOperator skips all reflection and registers with every slot null.
    if (IsUserDerived())
    {
      // Example: for a class MyOp : AxisTriadOperator that overrides only OnMouseDown, only
      // ralterixDelegate1 is created and the other twenty-four stay null.
      if (DerivedClassHasMethod("GetName", methodTypes0))
        ralterixDelegate0 = new AxisTriadOperatorDelegate_0(Director0);
      if (DerivedClassHasMethod("OnMouseDown", methodTypes1))
        ralterixDelegate1 = new AxisTriadOperatorDelegate_1(Director1);
      if (DerivedClassHasMethod("OnMouseUp", methodTypes2))
        ralterixDelegate2 = new AxisTriadOperatorDelegate_2(Director2);
      if (DerivedClassHasMethod("OnMouseMove", methodTypes3))
        ralterixDelegate3 = new AxisTriadOperatorDelegate_3(Director3);
      if (DerivedClassHasMethod("OnTouchDown", methodTypes4))
        ralterixDelegate4 = new AxisTriadOperatorDelegate_4(Director4);
      if (DerivedClassHasMethod("OnTouchUp", methodTypes5))
        ralterixDelegate5 = new AxisTriadOperatorDelegate_5(Director5);
      if (DerivedClassHasMethod("OnTouchMove", methodTypes6))
        ralterixDelegate6 = new AxisTriadOperatorDelegate_6(Director6);
      if (DerivedClassHasMethod("OnViewAttached", methodTypes7))
        ralterixDelegate7 = new AxisTriadOperatorDelegate_7(Director7);
      if (DerivedClassHasMethod("ObjectType", methodTypes8))
        ralterixDelegate8 = new AxisTriadOperatorDelegate_8(Director8);
      if (DerivedClassHasMethod("Assign", methodTypes9))
        ralterixDelegate9 = new AxisTriadOperatorDelegate_9(Director9);
      if (DerivedClassHasMethod("Equals", methodTypes10))
        ralterixDelegate10 = new AxisTriadOperatorDelegate_10(Director10);
      if (DerivedClassHasMethod("OnMouseWheel", methodTypes11))
        ralterixDelegate11 = new AxisTriadOperatorDelegate_11(Director11);
      if (DerivedClassHasMethod("OnMouseEnter", methodTypes12))
        ralterixDelegate12 = new AxisTriadOperatorDelegate_12(Director12);
      if (DerivedClassHasMethod("OnMouseLeave", methodTypes13))
        ralterixDelegate13 = new AxisTriadOperatorDelegate_13(Director13);
      if (DerivedClassHasMethod("OnKeyDown", methodTypes14))
        ralterixDelegate14 = new AxisTriadOperatorDelegate_14(Director14);
      if (DerivedClassHasMethod("OnKeyUp", methodTypes15))
        ralterixDelegate15 = new AxisTriadOperatorDelegate_15(Director15);
      if (DerivedClassHasMethod("OnTextInput", methodTypes16))
        ralterixDelegate16 = new AxisTriadOperatorDelegate_16(Director16);
      if (DerivedClassHasMethod("OnTimerTick", methodTypes17))
        ralterixDelegate17 = new AxisTriadOperatorDelegate_17(Director17);
      if (DerivedClassHasMethod("OnViewDetached", methodTypes18))
        ralterixDelegate18 = new AxisTriadOperatorDelegate_18(Director18);
      if (DerivedClassHasMethod("OnModelAttached", methodTypes19))
        ralterixDelegate19 = new AxisTriadOperatorDelegate_19(Director19);
      if (DerivedClassHasMethod("OnModelDetached", methodTypes20))
        ralterixDelegate20 = new AxisTriadOperatorDelegate_20(Director20);
      if (DerivedClassHasMethod("IsMouseTriggered", methodTypes21))
        ralterixDelegate21 = new AxisTriadOperatorDelegate_21(Director21);
      if (DerivedClassHasMethod("Type", methodTypes22))
        ralterixDelegate22 = new AxisTriadOperatorDelegate_22(Director22);
      if (DerivedClassHasMethod("Empty", methodTypes23))
        ralterixDelegate23 = new AxisTriadOperatorDelegate_23(Director23);
      if (DerivedClassHasMethod("Reset", methodTypes24))
        ralterixDelegate24 = new AxisTriadOperatorDelegate_24(Director24);

      // The cache-removal callback is registered only in this subclass branch.
      RALTERIX_pinvoke_sprk.RALTERIX_AxisTriadOperator_RegisterCacheCallback(removeCacheItemDelegate);
    }

    // Runs for every instance and always passes all twenty-five slots in index order. That order
    // must match the delegate types the native registration takes.
    RALTERIX_pinvoke_sprk.RALTERIX_AxisTriadOperator_RegisterCallbacks(cptr, ralterixDelegate0, ralterixDelegate1, ralterixDelegate2, ralterixDelegate3, ralterixDelegate4, ralterixDelegate5, ralterixDelegate6, ralterixDelegate7, ralterixDelegate8, ralterixDelegate9, ralterixDelegate10, ralterixDelegate11, ralterixDelegate12, ralterixDelegate13, ralterixDelegate14, ralterixDelegate15, ralterixDelegate16, ralterixDelegate17, ralterixDelegate18, ralterixDelegate19, ralterixDelegate20, ralterixDelegate21, ralterixDelegate22, ralterixDelegate23, ralterixDelegate24);
  }

  protected override bool IsUserDerived()
  {
    // IsSubclassOf is strict, so an exact AxisTriadOperator returns false and only real subclasses
    // get callbacks.
    return GetType().IsSubclassOf(typeof(AxisTriadOperator));
  }

  protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes)
  {
    // GetMethod with exact parameter types returns the most-derived declaration on the runtime
    // type, public or not. If that declaration sits in a subclass of AxisTriadOperator, the
    // subclass overrides the method. Example: MyOp does not override OnKeyDown, so OnKeyDown
    // resolves to a declaration outside any subclass and the result is false.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(AxisTriadOperator));
  }

  /// <summary>
  /// Static so native code can call it without an instance; the attribute names the delegate type
  /// it is called through. Like every Director method, it maps cPtr back to the managed object with
  /// FindCachedObject, then calls the virtual method, which runs the subclass override.
  /// </summary>
  [MonoPInvokeCallback(typeof(AxisTriadOperatorDelegate_0))]
  static private int Director0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str)
  {
    AxisTriadOperator swigSelf = (AxisTriadOperator)FindCachedObject(cPtr);
    string ret = swigSelf.GetName();
    // The name is encoded as UTF-8 and cut by bytes, not characters, to ret_maxsize. Example:
    // "Triad" is 5 bytes, so with ret_maxsize 64 all 5 are copied and 5 is returned; with
    // ret_maxsize 3 only "Tri" is copied and 3 is returned. No terminating zero is written.
    byte[] copy = System.Text.Encoding.UTF8.GetBytes(ret);
    int len = Math.Min(copy.Length, ret_maxsize);
    Marshal.Copy(copy, 0, ret_str, len);
    return len;
  }

  [MonoPInvokeCallback(typeof(AxisTriadOperatorDelegate_1))]
  static private bool Director1(IntPtr cPtr, IntPtr in_state)
  {
    AxisTriadOperator swigSelf = (AxisTriadOperator)FindCachedObject(cPtr);
    // The state pointer is wrapped with false as the second argument, matching the unowned form
    // this class's own internal constructor takes.
    return swigSelf.OnMouseDown(new MouseState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(AxisTriadOperatorDelegate_2))]
  static private bool Director2(IntPtr cPtr, IntPtr in_state)
  {
    AxisTriadOperator swigSelf = (AxisTriadOperator)FindCachedObject(cPtr);
    return swigSelf.OnMouseUp(new MouseState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(AxisTriadOperatorDelegate_3))]
  static private bool Director3(IntPtr cPtr, IntPtr in_state)
  {
    AxisTriadOperator swigSelf = (AxisTriadOperator)FindCachedObject(cPtr);
    return swigSelf.OnMouseMove(new MouseState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(AxisTriadOperatorDelegate_4))]
  static private bool Director4(IntPtr cPtr, IntPtr in_state)
  {
    AxisTriadOperator swigSelf = (AxisTriadOperator)FindCachedObject(cPtr);
    // Touch callbacks wrap their pointer as TouchState in the same way.
    return swigSelf.OnTouchDown(new TouchState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(AxisTriadOperatorDelegate_5))]
  static private bool Director5(IntPtr cPtr, IntPtr in_state)
  {
    AxisTriadOperator swigSelf = (AxisTriadOperator)FindCachedObject(cPtr);
    return swigSelf.OnTouchUp(new TouchState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(AxisTriadOperatorDelegate_6))]
  static private bool Director6(IntPtr cPtr, IntPtr in_state)
  {
    AxisTriadOperator swigSelf = (AxisTriadOperator)FindCachedObject(cPtr);
    return swigSelf.OnTouchMove(new TouchState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(AxisTriadOperatorDelegate_7))]
  static private void Director7(IntPtr cPtr, IntPtr in_attached_view)
  {
    AxisTriadOperator swigSelf = (AxisTriadOperator)FindCachedObject(cPtr);
    // Each call wraps the view pointer in a new View, so the override gets a fresh wrapper for
    // every notification.
    swigSelf.OnViewAttached(new View(in_attached_view, false));
  }

  [MonoPInvokeCallback(typeof(AxisTriadOperatorDelegate_8))]
  static private Type Director8(IntPtr cPtr)
  {
    AxisTriadOperator swigSelf = (AxisTriadOperator)FindCachedObject(cPtr);
    return swigSelf.ObjectType();
  }

  [MonoPInvokeCallback(typeof(AxisTriadOperatorDelegate_9))]
  static private void Director9(IntPtr cPtr, IntPtr in_that)
  {
    AxisTriadOperator swigSelf = (AxisTriadOperator)FindCachedObject(cPtr);
    // The other operator is obtained through NewCachedObject rather than by constructing a wrapper
    // directly, unlike the state callbacks.
    swigSelf.Assign(NewCachedObject(in_that, false));
  }

  [MonoPInvokeCallback(typeof(AxisTriadOperatorDelegate_10))]
  static private bool Director10(IntPtr cPtr, IntPtr in_that)
  {
    AxisTriadOperator swigSelf = (AxisTriadOperator)FindCachedObject(cPtr);
    return swigSelf.Equals(NewCachedObject(in_that, false));
  }

  [MonoPInvokeCallback(typeof(AxisTriadOperatorDelegate_11))]
  static private bool Director11(IntPtr cPtr, IntPtr in_state)
  {
    AxisTriadOperator swigSelf = (AxisTriadOperator)FindCachedObject(cPtr);
    return swigSelf.OnMouseWheel(new MouseState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(AxisTriadOperatorDelegate_12))]
  static private bool Director12(IntPtr cPtr, IntPtr in_state)
  {
    AxisTriadOperator swigSelf = (AxisTriadOperator)FindCachedObject(cPtr);
    return swigSelf.OnMouseEnter(new MouseState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(AxisTriadOperatorDelegate_13))]
  static private bool Director13(IntPtr cPtr, IntPtr in_state)
  {
    AxisTriadOperator swigSelf = (AxisTriadOperator)FindCachedObject(cPtr);
    return swigSelf.OnMouseLeave(new MouseState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(AxisTriadOperatorDelegate_14))]
  static private bool Director14(IntPtr cPtr, IntPtr in_state)
  {
    AxisTriadOperator swigSelf = (AxisTriadOperator)FindCachedObject(cPtr);
    // Keyboard callbacks wrap their pointer as KeyboardState, unowned like the mouse and touch
    // states.
    return swigSelf.OnKeyDown(new KeyboardState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(AxisTriadOperatorDelegate_15))]
  static private bool Director15(IntPtr cPtr, IntPtr in_state)
  {
    AxisTriadOperator swigSelf = (AxisTriadOperator)FindCachedObject(cPtr);
    return swigSelf.OnKeyUp(new KeyboardState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(AxisTriadOperatorDelegate_16))]
  static private bool Director16(IntPtr cPtr, string in_text)
  {
    AxisTriadOperator swigSelf = (AxisTriadOperator)FindCachedObject(cPtr);
    // The text goes straight to the override; no wrapper is built.
    return swigSelf.OnTextInput(in_text);
  }

  [MonoPInvokeCallback(typeof(AxisTriadOperatorDelegate_17))]
  static private bool Director17(IntPtr cPtr, IntPtr in_event)
  {
    AxisTriadOperator swigSelf = (AxisTriadOperator)FindCachedObject(cPtr);
    // The timer event pointer is wrapped as TimerTickEvent before the override is called.
    return swigSelf.OnTimerTick(new TimerTickEvent(in_event, false));
  }

  [MonoPInvokeCallback(typeof(AxisTriadOperatorDelegate_18))]
  static private void Director18(IntPtr cPtr, IntPtr in_detached_view)
  {
    AxisTriadOperator swigSelf = (AxisTriadOperator)FindCachedObject(cPtr);
    swigSelf.OnViewDetached(new View(in_detached_view, false));
  }

  [MonoPInvokeCallback(typeof(AxisTriadOperatorDelegate_19))]
  static private void Director19(IntPtr cPtr)
  {
    AxisTriadOperator swigSelf = (AxisTriadOperator)FindCachedObject(cPtr);
    // Model callbacks carry only the object pointer and return nothing.
    swigSelf.OnModelAttached();
  }

  [MonoPInvokeCallback(typeof(AxisTriadOperatorDelegate_20))]
  static private void Director20(IntPtr cPtr)
  {
    AxisTriadOperator swigSelf = (AxisTriadOperator)FindCachedObject(cPtr);
    swigSelf.OnModelDetached();
  }

  [MonoPInvokeCallback(typeof(AxisTriadOperatorDelegate_21))]
  static private bool Director21(IntPtr cPtr, IntPtr in_state)
  {
    AxisTriadOperator swigSelf = (AxisTriadOperator)FindCachedObject(cPtr);
    return swigSelf.IsMouseTriggered(new MouseState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(AxisTriadOperatorDelegate_22))]
  static private Type Director22(IntPtr cPtr)
  {
    AxisTriadOperator swigSelf = (AxisTriadOperator)FindCachedObject(cPtr);
    // The override's return value is handed straight back to native code, like the Director8
    // result.
    return swigSelf.Type();
  }

  [MonoPInvokeCallback(typeof(AxisTriadOperatorDelegate_23))]
  static private bool Director23(IntPtr cPtr)
  {
    AxisTriadOperator swigSelf = (AxisTriadOperator)FindCachedObject(cPtr);
    return swigSelf.Empty();
  }

  [MonoPInvokeCallback(typeof(AxisTriadOperatorDelegate_24))]
  static private void Director24(IntPtr cPtr)
  {
    AxisTriadOperator swigSelf = (AxisTriadOperator)FindCachedObject(cPtr);
    swigSelf.Reset();
  }

  protected internal override IntPtr GetNonDirectorClassID()
  {
    // Returns the identifier the native library reports for this class's non-director form.
    return RALTERIX_pinvoke_sprk.RALTERIX_AxisTriadOperator_nondirector_classid();
  }
}

}
