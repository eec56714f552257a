/*
 * Wraps a native canvas and forwards layout attachment, view and key lookups, updates and
 * frame-rate control to RALTERIX_pinvoke_sprk entries on cptr. After each call it rethrows any
 * pending native exception. Equality is decided natively: Equals(object) and the == operator
 * narrow to Canvas and end in Equals(Canvas), which asks the native side. The hash code instead
 * comes from the instance identifier through an integer bit-mixing sequence. Getters wrap returned
 * native pointers in new owning wrappers.
 */
namespace RALTERIX {
using System;
using System.Runtime.InteropServices;
using global::System.Reflection;

public class Canvas : Sprocket {

  internal Canvas(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Holding the lock on this serializes Dispose against itself, including the call from the
  /// finalizer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(cptr.Handle != IntPtr.Zero) {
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

  protected internal override void deleteCptr() {
    RALTERIX_pinvoke_sprk.RALTERIX_Canvas_delete(cptr);
  }

  ~Canvas() {
    Dispose();
  }

  public Canvas() : this(IntPtr.Zero, false) {
    IntPtr tmp = RALTERIX_pinvoke_sprk.RALTERIX_Canvas_Canvas_0();
    rebind(tmp, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public Canvas(Canvas that) : this(IntPtr.Zero, false) {
    // that == null resolves to the overloaded operator below, which returns true for a null
    // argument by reference comparison, without reaching native code.
    if (that == null) return;
    IntPtr tmp = RALTERIX_pinvoke_sprk.RALTERIX_Canvas_Canvas_1(Canvas.getCPtr(that, false));
    rebind(tmp, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public override Type ObjectType() {
    Type tmp = RALTERIX_pinvoke_sprk.RALTERIX_Canvas_ObjectType(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return tmp;
  }

  /// <summary>
  /// Delete acts on the native canvas through its own entry and leaves cptr and cMemOwn untouched,
  /// unlike Dispose.
  /// </summary>
  public void Delete() {
    RALTERIX_pinvoke_sprk.RALTERIX_Canvas_Delete(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  /// <summary>
  /// getCPtr(in_that, false) leaves in_that owning its native object; this wrapper keeps its own
  /// handle.
  /// </summary>
  public void Assign(Canvas in_that) {
    RALTERIX_pinvoke_sprk.RALTERIX_Canvas_Assign(cptr, Canvas.getCPtr(in_that, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public override bool Equals(object obj) {
    // Null and non-Canvas objects yield false before any native call; otherwise the typed Equals
    // decides.
    if (obj == null) return false;
    Canvas canvas = obj as Canvas;
    if ((object)canvas == null) return false;
    return Equals(canvas);
  }

  public static bool operator==(Canvas a, Canvas b) {
    // The casts to object make these reference checks: the same reference, including both null, is
    // equal, and exactly one null is unequal, so Equals never receives null from here.
    if ((object)a == (object)b) return true;
    if ((object)a == null || (object)b == null) return false;
    return a.Equals(b);
  }

  public static bool operator!=(Canvas a, Canvas b) {
    return !(a == b);
  }

  public override int GetHashCode() {
    // The steps mix the bits of the instance ID's hash, and overflow wraps in the default
    // unchecked context. Starting from 0: 0^61^0 gives 61, adding 61<<3 gives 549, and
    // 549^(549>>4), that is 549^34, gives 519 before the multiply and final shift.
    int num = base.GetInstanceID().GetHashCode();
    num = num ^ 61 ^ (num >> 16);
    num = num + (num << 3);
    num = num ^ (num >> 4);
    num = num * 668265261;
    num = num ^ (num >> 15);
    return num;
  }

  public bool Equals(Canvas in_that) {
    bool tmp = RALTERIX_pinvoke_sprk.RALTERIX_Canvas_Equals(cptr, Canvas.getCPtr(in_that, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return tmp;
  }

  public string GetName() {
    string tmp;
    IntPtr cPtrout;
    // The name comes back as a native string, which is copied into a managed string and released
    // before the pending check.
    RALTERIX_pinvoke_sprk.RALTERIX_Canvas_GetName(cptr, out cPtrout);
    InternalString strout = new InternalString(cPtrout, true);
    tmp = strout.ToString();
    strout.Dispose();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return tmp;
  }

  public void AttachLayout(Layout in_layout) {
    RALTERIX_pinvoke_sprk.RALTERIX_Canvas_AttachLayout(cptr, Layout.getCPtr(in_layout, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public void AttachViewAsLayout(View in_view) {
    RALTERIX_pinvoke_sprk.RALTERIX_Canvas_AttachViewAsLayout(cptr, View.getCPtr(in_view, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public void DetachLayout() {
    RALTERIX_pinvoke_sprk.RALTERIX_Canvas_DetachLayout(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public Layout GetAttachedLayout() {
    // This getter and the ones below wrap the native result in a new wrapper that owns it (true),
    // so the caller disposes it.
    Layout tmp = new Layout(RALTERIX_pinvoke_sprk.RALTERIX_Canvas_GetAttachedLayout(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return tmp;
  }

  public IncludeKey GetAttachedLayoutIncludeLink() {
    IncludeKey tmp = new IncludeKey(RALTERIX_pinvoke_sprk.RALTERIX_Canvas_GetAttachedLayoutIncludeLink(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return tmp;
  }

  public View GetFrontView() {
    View tmp = new View(RALTERIX_pinvoke_sprk.RALTERIX_Canvas_GetFrontView(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return tmp;
  }

  public WindowKey GetWindowKey() {
    WindowKey tmp = new WindowKey(RALTERIX_pinvoke_sprk.RALTERIX_Canvas_GetWindowKey(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return tmp;
  }

  public PortfolioKey GetPortfolioKey() {
    PortfolioKey tmp = new PortfolioKey(RALTERIX_pinvoke_sprk.RALTERIX_Canvas_GetPortfolioKey(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return tmp;
  }

  public void Update() {
    // Update() and the one-argument overload call distinct native entries that supply the omitted
    // arguments themselves; the two-argument form passes in_time_limit as given.
    RALTERIX_pinvoke_sprk.RALTERIX_Canvas_Update_0(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public void Update(Window.UpdateType in_type, double in_time_limit) {
    RALTERIX_pinvoke_sprk.RALTERIX_Canvas_Update_1_0(cptr, in_type, in_time_limit);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public void Update(Window.UpdateType in_type) {
    RALTERIX_pinvoke_sprk.RALTERIX_Canvas_Update_1_1(cptr, in_type);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public UpdateNotifier UpdateWithNotifier() {
    // Same overload scheme as Update, except that each overload returns an owning UpdateNotifier
    // wrapper.
    UpdateNotifier tmp = new UpdateNotifier(RALTERIX_pinvoke_sprk.RALTERIX_Canvas_UpdateWithNotifier_0(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return tmp;
  }

  public UpdateNotifier UpdateWithNotifier(Window.UpdateType in_type, double in_time_limit) {
    UpdateNotifier tmp = new UpdateNotifier(RALTERIX_pinvoke_sprk.RALTERIX_Canvas_UpdateWithNotifier_1_0(cptr, in_type, in_time_limit), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return tmp;
  }

  public UpdateNotifier UpdateWithNotifier(Window.UpdateType in_type) {
    UpdateNotifier tmp = new UpdateNotifier(RALTERIX_pinvoke_sprk.RALTERIX_Canvas_UpdateWithNotifier_1_1(cptr, in_type), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return tmp;
  }

  public void SetFrameRate(float in_frame_rate) {
    RALTERIX_pinvoke_sprk.RALTERIX_Canvas_SetFrameRate_0(cptr, in_frame_rate);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public void SetFrameRate() {
    // With no argument, a separate native entry sets the frame rate without any value from the
    // caller.
    RALTERIX_pinvoke_sprk.RALTERIX_Canvas_SetFrameRate_1(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public float GetFrameRate() {
    // Reads back the rate the native canvas holds, whichever SetFrameRate overload set it.
    float tmp = RALTERIX_pinvoke_sprk.RALTERIX_Canvas_GetFrameRate(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return tmp;
  }

}

}
