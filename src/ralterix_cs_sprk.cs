/*
 * Wraps native RALTERIX objects (a transition-complete event, sprocket types, a sprocket path and
 * string and time metadata) as C# classes that hold a native handle and call entry points on
 * RALTERIX_pinvoke_sprk. Each public constructor first runs the internal (IntPtr.Zero, false)
 * constructor, then creates the native object, binds it as owned with rebind(cPtr, true), and only
 * then rethrows any exception the native side left pending. Dispose and the finalizer share one
 * path that frees the native object only while this wrapper owns it. SmoothTransitionCompleteEvent
 * also registers C# overrides as native callbacks, so native code can call back into subclasses.
 */
namespace RALTERIX {

using System;

/// <summary>
/// Event wrapper whose subclasses can override ClassName, Clone, Drop and Freshen; DirectorConnect
/// passes those overrides to native code as delegates.
/// </summary>
public class SmoothTransitionCompleteEvent : Event {
  /// <summary>
  /// These delegate fields keep the callbacks handed to native code reachable for as long as this
  /// wrapper lives, so the garbage collector cannot reclaim a delegate that native code may still
  /// invoke; each stays null unless a subclass overrides the matching method.
  /// </summary>
  private SmoothTransitionCompleteEvent.SmoothTransitionCompleteEventDelegate_0 ralterixDelegate0 = null;
  private SmoothTransitionCompleteEvent.SmoothTransitionCompleteEventDelegate_1 ralterixDelegate1 = null;
  private SmoothTransitionCompleteEvent.SmoothTransitionCompleteEventDelegate_2 ralterixDelegate2 = null;
  private SmoothTransitionCompleteEvent.SmoothTransitionCompleteEventDelegate_3 ralterixDelegate3 = null;
  /// <summary>
  /// Set only for user-derived instances, so a plain instance registers a null destructor callback.
  /// </summary>
  private Event.DtorDelegate ralterixDtorDelegate = null;

  public View view {
    set {
      // Passes the value's handle without taking ownership (false), so the caller's View keeps
      // responsibility for its own native object.
      RALTERIX_pinvoke_sprk.RALTERIX_SmoothTransitionCompleteEvent_view_set(cptr, Object.getCPtr(value, false));
    } get {
      // Each read builds a new View and hands its handle to the native getter, so two reads return
      // two distinct wrapper objects, not a shared one.
      View ret = new View();
      RALTERIX_pinvoke_sprk.RALTERIX_SmoothTransitionCompleteEvent_view_get(cptr, Object.getCPtr(ret, false));
      return ret;
    } 
  }

  /// <summary>
  /// Binds an existing handle; cMemoryOwn decides whether Dispose later deletes it, and false
  /// leaves deletion to someone else.
  /// </summary>
  internal SmoothTransitionCompleteEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  /// <summary>
  /// Called only from Dispose, and only while cMemOwn is true, so a borrowed handle is never
  /// deleted here.
  /// </summary>
  protected internal override void deleteCptr() {
    RALTERIX_pinvoke_sprk.RALTERIX_SmoothTransitionCompleteEvent_delete(cptr);
  }

  /// <summary>
  /// Lets a forgotten wrapper still release its native object when it is collected, through the
  /// same Dispose path.
  /// </summary>
  ~SmoothTransitionCompleteEvent() { Dispose(); }

  public override void Dispose()
  {
    // The lock stops an explicit Dispose and another Dispose call on the same object from deleting
    // the native object twice.
    lock(this) 
    {
      if(cptr.Handle != IntPtr.Zero) 
      {
        if(cMemOwn) 
        {
          // Ownership is cleared before deleteCptr, so a second Dispose (for example explicit,
          // then from the finalizer) skips the delete even if it reaches this block.
          cMemOwn = false;
          deleteCptr();
        }
        // A zeroed handle makes later Dispose calls skip this block entirely.
        cptr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // Once released, the finalizer has nothing left to do, so it is suppressed to avoid a
      // redundant second pass.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Order matters: the handle must be bound with rebind before DirectorConnect, because
  /// registration passes cptr to native code; the pending-exception check comes last, so the
  /// wrapper already owns the new native object when it throws.
  /// </summary>
  public SmoothTransitionCompleteEvent() : this(IntPtr.Zero, false)
  {
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_SmoothTransitionCompleteEvent_SmoothTransitionCompleteEvent_0();
    base.rebind(cPtr, true);
    DirectorConnect();
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public SmoothTransitionCompleteEvent(View in_view) : this(IntPtr.Zero, false)
  {
    // A null View returns before any native object is made, leaving a wrapper with a zero handle,
    // no ownership and no registered callbacks.
    if(in_view == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_SmoothTransitionCompleteEvent_SmoothTransitionCompleteEvent_1(Object.getCPtr(in_view, false));
    base.rebind(cPtr, true);
    DirectorConnect();
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public SmoothTransitionCompleteEvent(Event in_event) : this(IntPtr.Zero, false)
  {
    // Casting to object gives a plain reference test, with no user-defined equality operator
    // involved.
    if((object)in_event == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_SmoothTransitionCompleteEvent_SmoothTransitionCompleteEvent_2(Event.getCPtr(in_event, false));
    base.rebind(cPtr, true);
    DirectorConnect();
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public SmoothTransitionCompleteEvent(SmoothTransitionCompleteEvent in_that) : this(IntPtr.Zero, false)
  {
    if((object)in_that == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_SmoothTransitionCompleteEvent_SmoothTransitionCompleteEvent_3(Event.getCPtr(in_that, false));
    base.rebind(cPtr, true);
    DirectorConnect();
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  /// <summary>
  /// Returns the native class name; a derived instance goes through the Explicit entry point, which
  /// keeps the plain instance apart from a subclass whose ClassName override DirectorConnect
  /// registered as a callback.
  /// </summary>
  public override string ClassName() {
    IntPtr ret_str;
    if(GetType() == typeof(SmoothTransitionCompleteEvent))
      RALTERIX_pinvoke_sprk.RALTERIX_SmoothTransitionCompleteEvent_ClassName(cptr, out ret_str);
    else
      RALTERIX_pinvoke_sprk.RALTERIX_SmoothTransitionCompleteEvent_ExplicitClassName(cptr, out ret_str);
    // InternalString takes ownership of the returned native string (true) and is disposed right
    // after conversion, before the pending-exception check, so the buffer is released even when an
    // exception is then thrown.
    InternalString internalString = new InternalString(ret_str, true);
    string ret = internalString.ToString();
    internalString.Dispose();
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  /// <summary>
  /// The result owns its native clone (true), so disposing the returned Event deletes that copy and
  /// leaves this event alone; the exact-type test chooses the plain or Explicit entry point, as in
  /// ClassName.
  /// </summary>
  public override Event Clone() {
    Event ret = 
      GetType() == typeof(SmoothTransitionCompleteEvent) 
    ? new SmoothTransitionCompleteEvent(RALTERIX_pinvoke_sprk.RALTERIX_SmoothTransitionCompleteEvent_Clone(cptr), true)
    : new SmoothTransitionCompleteEvent(RALTERIX_pinvoke_sprk.RALTERIX_SmoothTransitionCompleteEvent_ExplicitClone(cptr), true);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  /// <summary>
  /// The other event's handle is passed without taking ownership; the native side decides the
  /// boolean result, and the exact-type test picks the entry point, as in ClassName.
  /// </summary>
  public override bool Drop(Event in_that_event) {
    bool ret = 
      GetType() == typeof(SmoothTransitionCompleteEvent) 
    ? RALTERIX_pinvoke_sprk.RALTERIX_SmoothTransitionCompleteEvent_Drop(cptr, Event.getCPtr(in_that_event, false))
    : RALTERIX_pinvoke_sprk.RALTERIX_SmoothTransitionCompleteEvent_ExplicitDrop(cptr, Event.getCPtr(in_that_event, false));
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  /// <summary>
  /// For plain instances all five delegates stay null and registration still runs, so native code
  /// receives no callbacks; for subclasses only the methods that the subclass itself declares get a
  /// delegate.
  /// </summary>
  private void DirectorConnect() {
    if(IsUserDerived()) 
    {
      // Each lookup pairs a method name with its parameter types from the matching methodTypes
      // array, for example Drop with a single Event.
      if(DerivedClassHasMethod("ClassName", methodTypes0)) 
      {
        ralterixDelegate0 = new SmoothTransitionCompleteEvent.SmoothTransitionCompleteEventDelegate_0(Director0);
      }
      if(DerivedClassHasMethod("Clone", methodTypes1)) 
      {
        ralterixDelegate1 = new SmoothTransitionCompleteEvent.SmoothTransitionCompleteEventDelegate_1(Director1);
      }
      if(DerivedClassHasMethod("Drop", methodTypes2)) 
      {
        ralterixDelegate2 = new SmoothTransitionCompleteEvent.SmoothTransitionCompleteEventDelegate_2(Director2);
      }
      if(DerivedClassHasMethod("Freshen", methodTypes3)) 
      {
        ralterixDelegate3 = new SmoothTransitionCompleteEvent.SmoothTransitionCompleteEventDelegate_3(Director3);
      }
      // The destructor callback is registered for every user-derived instance, whether or not it
      // overrides any method.
      ralterixDtorDelegate = new Event.DtorDelegate(Event.DtorCallback);
    }
    // Registration uses cptr, so this must run after rebind has bound the native object.
    RALTERIX_pinvoke_sprk.RALTERIX_SmoothTransitionCompleteEvent_RegisterCallbacks(cptr, ralterixDtorDelegate, ralterixDelegate0, ralterixDelegate1, ralterixDelegate2, ralterixDelegate3);
    return;
  }

  protected override bool IsUserDerived() {
    // True only for a strict subclass; SmoothTransitionCompleteEvent itself returns false, which
    // keeps plain instances off the callback path.
    return GetType().IsSubclassOf(typeof(SmoothTransitionCompleteEvent));
  }

  protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Searches public and non-public instance methods with the exact parameter types, so an
    // overload with other parameters does not count.
    System.Reflection.MethodInfo method = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, methodTypes, null);
    // A method counts as overridden only when the type that declares it is a subclass; an
    // inherited SmoothTransitionCompleteEvent method returns false.
    return method.DeclaringType.IsSubclassOf(typeof(SmoothTransitionCompleteEvent));
  }

  private static System.Type[] methodTypes0 = new System.Type[]{};
  /// <summary>
  /// Native code passes a byte buffer and its capacity; the callback returns how many bytes it
  /// wrote.
  /// </summary>
  public delegate int SmoothTransitionCompleteEventDelegate_0(System.IntPtr cPtr, int ret_maxsize, System.IntPtr ret_str);
  [MonoPInvokeCallback(typeof(SmoothTransitionCompleteEventDelegate_0))]
  private static int Director0(System.IntPtr cPtr, int ret_maxsize, System.IntPtr ret_str) {
    // Director0 to Director3 are static, so each one first finds the C# object cached for the
    // native pointer and then calls that object's virtual method, which reaches the subclass
    // override.
    SmoothTransitionCompleteEvent obj = (SmoothTransitionCompleteEvent) Event.FindCachedObject(cPtr);
    string className = obj.ClassName();
    // The name is copied as UTF-8 and cut to the buffer size in bytes, with no terminator added;
    // for example "Fade" with ret_maxsize 3 copies "Fad" and returns 3, while ret_maxsize 10
    // copies all 4 bytes and returns 4.
    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(className);
    int length = Math.Min(bytes.Length, ret_maxsize);
    System.Runtime.InteropServices.Marshal.Copy(bytes, 0, ret_str, length);
    return length;
  }

  private static System.Type[] methodTypes1 = new System.Type[]{};
  public delegate IntPtr SmoothTransitionCompleteEventDelegate_1(System.IntPtr cPtr);
  [MonoPInvokeCallback(typeof(SmoothTransitionCompleteEventDelegate_1))]
  private static IntPtr Director1(System.IntPtr cPtr) {
    SmoothTransitionCompleteEvent obj = (SmoothTransitionCompleteEvent) Event.FindCachedObject(cPtr);
    // The clone comes from the subclass's Clone override, and its handle goes back to native code
    // as the callback result.
    SmoothTransitionCompleteEvent clone = (SmoothTransitionCompleteEvent) obj.Clone();
    IntPtr ret = Event.getCPtr(clone, true).Handle;
    // The clone is cached as well, so the C# object backing the returned pointer stays reachable
    // for later callback lookups.
    Event.StoreCachedObject(clone);
    return ret;
  }

  private static System.Type[] methodTypes2 = new System.Type[]{typeof(Event)};
  public delegate bool SmoothTransitionCompleteEventDelegate_2(System.IntPtr cPtr, System.IntPtr in_that_event);
  [MonoPInvokeCallback(typeof(SmoothTransitionCompleteEventDelegate_2))]
  private static bool Director2(System.IntPtr cPtr, System.IntPtr in_that_event) {
    SmoothTransitionCompleteEvent obj = (SmoothTransitionCompleteEvent) Event.FindCachedObject(cPtr);
    // The incoming event is wrapped with ownership false, so the wrapper handed to Drop never
    // deletes the caller's native event.
    return obj.Drop(Event.NewCachedObject(in_that_event, false));
  }

  private static System.Type[] methodTypes3 = new System.Type[]{};
  public delegate IntPtr SmoothTransitionCompleteEventDelegate_3(System.IntPtr cPtr);
  [MonoPInvokeCallback(typeof(SmoothTransitionCompleteEventDelegate_3))]
  private static IntPtr Director3(System.IntPtr cPtr) {
    SmoothTransitionCompleteEvent obj = (SmoothTransitionCompleteEvent) Event.FindCachedObject(cPtr);
    // The IntPtr returned by the Freshen override goes straight back to native code, without any
    // wrapping.
    return obj.Freshen();
  }

  /// <summary>
  /// Returns the native class ID for the non-callback form of this type.
  /// </summary>
  protected internal override IntPtr GetNonDirectorClassID() {
    return RALTERIX_pinvoke_sprk.RALTERIX_SmoothTransitionCompleteEvent_nondirector_classid();
  }

}
/// <summary>
/// Base wrapper for the sprocket types below; it adds no members beyond construction and the shared
/// dispose path.
/// </summary>
public class Sprocket : Object {
  internal Sprocket(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  protected internal override void deleteCptr() {
    RALTERIX_pinvoke_sprk.RALTERIX_Sprocket_delete(cptr);
  }

  ~Sprocket() { Dispose(); }

  public override void Dispose()
  {
    lock(this) 
    {
      if(cptr.Handle != IntPtr.Zero) 
      {
        if(cMemOwn) 
        {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Sprocket() : this(IntPtr.Zero, false)
  {
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_Sprocket_Sprocket_0();
    base.rebind(cPtr, true);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  /// <summary>
  /// A null source returns early, so the copy is an empty wrapper with a zero handle and no native
  /// object.
  /// </summary>
  public Sprocket(Sprocket in_that) : this(IntPtr.Zero, false)
  {
    if((object)in_that == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_Sprocket_Sprocket_1(Object.getCPtr(in_that, false));
    base.rebind(cPtr, true);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

}
/// <summary>
/// Can only be built from a handle (internal) or copied from another SprocketControl; no default
/// constructor is public.
/// </summary>
public class SprocketControl : Sprocket {
  internal SprocketControl(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  protected internal override void deleteCptr() {
    RALTERIX_pinvoke_sprk.RALTERIX_SprocketControl_delete(cptr);
  }

  ~SprocketControl() { Dispose(); }

  public override void Dispose()
  {
    lock(this) 
    {
      if(cptr.Handle != IntPtr.Zero) 
      {
        if(cMemOwn) 
        {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The type tag comes from the native object, not from the C# class, and a pending native
  /// exception takes precedence over the returned value.
  /// </summary>
  public override Type ObjectType() {
    Type ret = RALTERIX_pinvoke_sprk.RALTERIX_SprocketControl_ObjectType(cptr);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  public SprocketControl(SprocketControl in_that) : this(IntPtr.Zero, false)
  {
    if((object)in_that == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_SprocketControl_SprocketControl(Object.getCPtr(in_that, false));
    base.rebind(cPtr, true);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

}
/// <summary>
/// Like SprocketControl, it is made only from a handle or as a copy of another SprocketKit.
/// </summary>
public class SprocketKit : Sprocket {
  internal SprocketKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  protected internal override void deleteCptr() {
    RALTERIX_pinvoke_sprk.RALTERIX_SprocketKit_delete(cptr);
  }

  ~SprocketKit() { Dispose(); }

  public override void Dispose()
  {
    lock(this) 
    {
      if(cptr.Handle != IntPtr.Zero) 
      {
        if(cMemOwn) 
        {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override Type ObjectType() {
    Type ret = RALTERIX_pinvoke_sprk.RALTERIX_SprocketKit_ObjectType(cptr);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  public SprocketKit(SprocketKit in_that) : this(IntPtr.Zero, false)
  {
    if((object)in_that == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_SprocketKit_SprocketKit(Object.getCPtr(in_that, false));
    base.rebind(cPtr, true);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

}
/// <summary>
/// A sprocket path built from a model, view, layout and canvas, with equality decided by the native
/// side.
/// </summary>
public class SprocketPath : Sprocket {
  internal SprocketPath(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  protected internal override void deleteCptr() {
    RALTERIX_pinvoke_sprk.RALTERIX_SprocketPath_delete(cptr);
  }

  ~SprocketPath() { Dispose(); }

  public override void Dispose()
  {
    lock(this) 
    {
      if(cptr.Handle != IntPtr.Zero) 
      {
        if(cMemOwn) 
        {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SprocketPath() : this(IntPtr.Zero, false)
  {
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_SprocketPath_SprocketPath_0();
    base.rebind(cPtr, true);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  /// <summary>
  /// None of the four arguments is null-checked; each handle is passed unowned, so the caller keeps
  /// its objects.
  /// </summary>
  public SprocketPath(Model in_model, View in_view, Layout in_layout, Canvas in_canvas) : this(IntPtr.Zero, false)
  {
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_SprocketPath_SprocketPath_1(Object.getCPtr(in_model, false), Object.getCPtr(in_view, false), Object.getCPtr(in_layout, false), Object.getCPtr(in_canvas, false));
    base.rebind(cPtr, true);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  /// <summary>
  /// Same four objects in reverse order, routed to a separate native entry point; which order the
  /// native side expects depends on the overload chosen.
  /// </summary>
  public SprocketPath(Canvas in_canvas, Layout in_layout, View in_view, Model in_model) : this(IntPtr.Zero, false)
  {
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_SprocketPath_SprocketPath_2(Object.getCPtr(in_canvas, false), Object.getCPtr(in_layout, false), Object.getCPtr(in_view, false), Object.getCPtr(in_model, false));
    base.rebind(cPtr, true);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  /// <summary>
  /// Takes a canvas and a layer number; the canvas-only constructor below uses a separate native
  /// entry point that takes no layer.
  /// </summary>
  public SprocketPath(Canvas in_canvas, ulong in_layer) : this(IntPtr.Zero, false)
  {
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_SprocketPath_SprocketPath_3_0(Object.getCPtr(in_canvas, false), in_layer);
    base.rebind(cPtr, true);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public SprocketPath(Canvas in_canvas) : this(IntPtr.Zero, false)
  {
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_SprocketPath_SprocketPath_3_1(Object.getCPtr(in_canvas, false));
    base.rebind(cPtr, true);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  /// <summary>
  /// This null test uses the operator == declared below, which returns false when exactly one side
  /// is null, so a null source leaves an empty wrapper.
  /// </summary>
  public SprocketPath(SprocketPath that) : this(IntPtr.Zero, false)
  {
    if(that == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_SprocketPath_SprocketPath_4(Object.getCPtr(that, false));
    base.rebind(cPtr, true);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public override Type ObjectType() {
    Type ret = RALTERIX_pinvoke_sprk.RALTERIX_SprocketPath_ObjectType(cptr);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  public void Set(SprocketPath in_that) {
    // Changes this path's native object in place to match in_that; the wrapper and its ownership
    // stay the same.
    RALTERIX_pinvoke_sprk.RALTERIX_SprocketPath_Set(cptr, Object.getCPtr(in_that, false));
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  /// <summary>
  /// Any object that is not a SprocketPath, null included, is unequal; a SprocketPath goes on to
  /// the native comparison.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null) return false;
    SprocketPath path = obj as SprocketPath;
    // Casting to object keeps this a plain reference test, so the overloaded operator is not
    // called here.
    if ((object)path == null) return false;
    return Equals(path);
  }

  /// <summary>
  /// The same reference, or both null, is equal; exactly one null is unequal; otherwise the native
  /// Equals decides.
  /// </summary>
  public static bool operator ==(SprocketPath a, SprocketPath b) {
    if (ReferenceEquals(a, b)) return true;
    if (((object)a == null) || ((object)b == null)) return false;
    return a.Equals(b);
  }

  public static bool operator !=(SprocketPath a, SprocketPath b) {
    return !(a == b);
  }

  /// <summary>
  /// Mixes the hash of GetInstanceID through shifts, xors and a multiply; the result does not come
  /// from the native Equals comparison.
  /// </summary>
  public override int GetHashCode() {
    int key = GetInstanceID().GetHashCode();
    // Worked example: if the ID's hash is 0, this gives 61, the next line gives 61 + 488 = 549,
    // and the xor after that gives 549 ^ 34 = 519.
    key = key ^ 61 ^ (key >> 16);
    key = key + (key << 3);
    key = key ^ (key >> 4);
    // Integer multiplication wraps silently in the default unchecked context, so large products
    // fold into the int range instead of throwing.
    key = key * 668265261;
    key = key ^ (key >> 15);
    return key;
  }

  public bool Equals(SprocketPath in_that) {
    // in_that is passed unowned; the native side decides the result and sees a zero handle when
    // in_that is null.
    bool ret = RALTERIX_pinvoke_sprk.RALTERIX_SprocketPath_Equals(cptr, Object.getCPtr(in_that, false));
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  public Canvas GetCanvas() {
    // Each getter returns a new wrapper that owns the returned handle (true), so the caller should
    // dispose it and each call yields a separate object.
    Canvas ret = new Canvas(RALTERIX_pinvoke_sprk.RALTERIX_SprocketPath_GetCanvas(cptr), true);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  public Layout GetLayout() {
    Layout ret = new Layout(RALTERIX_pinvoke_sprk.RALTERIX_SprocketPath_GetLayout(cptr), true);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  public View GetView() {
    View ret = new View(RALTERIX_pinvoke_sprk.RALTERIX_SprocketPath_GetView(cptr), true);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  public Model GetModel() {
    Model ret = new Model(RALTERIX_pinvoke_sprk.RALTERIX_SprocketPath_GetModel(cptr), true);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  public KeyPath GetKeyPath() {
    KeyPath ret = new KeyPath(RALTERIX_pinvoke_sprk.RALTERIX_SprocketPath_GetKeyPath(cptr), true);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

}
/// <summary>
/// Metadata holding a string value; it can be made empty, from a name and value, or converted from
/// any Metadata.
/// </summary>
public class StringMetadata : Metadata {
  internal StringMetadata(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  protected internal override void deleteCptr() {
    RALTERIX_pinvoke_sprk.RALTERIX_StringMetadata_delete(cptr);
  }

  ~StringMetadata() { Dispose(); }

  public override void Dispose()
  {
    lock(this) 
    {
      if(cptr.Handle != IntPtr.Zero) 
      {
        if(cMemOwn) 
        {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StringMetadata() : this(IntPtr.Zero, false)
  {
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_StringMetadata_StringMetadata_0();
    base.rebind(cPtr, true);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  /// <summary>
  /// Takes any Metadata and leaves the conversion to the native side; a null argument leaves an
  /// empty wrapper.
  /// </summary>
  public StringMetadata(Metadata in_that) : this(IntPtr.Zero, false)
  {
    if(in_that == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_StringMetadata_StringMetadata_1(Object.getCPtr(in_that, false));
    base.rebind(cPtr, true);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public StringMetadata(StringMetadata in_that) : this(IntPtr.Zero, false)
  {
    // StringMetadata has no equality operator of its own, so the null test uses Metadata's.
    if(in_that == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_StringMetadata_StringMetadata_2(Object.getCPtr(in_that, false));
    base.rebind(cPtr, true);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public StringMetadata(string in_name, string in_value) : this(IntPtr.Zero, false)
  {
    // Both strings go straight to the native constructor, with no C# checks.
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_StringMetadata_StringMetadata_3(in_name, in_value);
    base.rebind(cPtr, true);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public override Type ObjectType() {
    Type ret = RALTERIX_pinvoke_sprk.RALTERIX_StringMetadata_ObjectType(cptr);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Reads the value through an owned InternalString that is disposed before the pending-exception
  /// check, so the native buffer is always released.
  /// </summary>
  public string GetValue() {
    IntPtr ret_str;
    RALTERIX_pinvoke_sprk.RALTERIX_StringMetadata_GetValue(cptr, out ret_str);
    InternalString internalString = new InternalString(ret_str, true);
    string ret = internalString.ToString();
    internalString.Dispose();
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  public void SetValue(string in_value) {
    RALTERIX_pinvoke_sprk.RALTERIX_StringMetadata_SetValue(cptr, in_value);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

}
/// <summary>
/// Metadata holding an unsigned 32-bit time value, readable as a number or as native-formatted
/// text.
/// </summary>
public class TimeMetadata : Metadata {
  internal TimeMetadata(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  protected internal override void deleteCptr() {
    RALTERIX_pinvoke_sprk.RALTERIX_TimeMetadata_delete(cptr);
  }

  ~TimeMetadata() { Dispose(); }

  public override void Dispose()
  {
    lock(this) 
    {
      if(cptr.Handle != IntPtr.Zero) 
      {
        if(cMemOwn) 
        {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TimeMetadata() : this(IntPtr.Zero, false)
  {
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_TimeMetadata_TimeMetadata_0();
    base.rebind(cPtr, true);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public TimeMetadata(Metadata in_that) : this(IntPtr.Zero, false)
  {
    if(in_that == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_TimeMetadata_TimeMetadata_1(Object.getCPtr(in_that, false));
    base.rebind(cPtr, true);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public TimeMetadata(TimeMetadata in_that) : this(IntPtr.Zero, false)
  {
    if(in_that == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_TimeMetadata_TimeMetadata_2(Object.getCPtr(in_that, false));
    base.rebind(cPtr, true);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public TimeMetadata(string in_name, uint in_value) : this(IntPtr.Zero, false)
  {
    // The value is passed as a uint, so negative times cannot be expressed here.
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_TimeMetadata_TimeMetadata_3(in_name, in_value);
    base.rebind(cPtr, true);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public override Type ObjectType() {
    Type ret = RALTERIX_pinvoke_sprk.RALTERIX_TimeMetadata_ObjectType(cptr);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  public uint GetValue() {
    // Returns the raw uint; a pending native exception replaces the result.
    uint ret = RALTERIX_pinvoke_sprk.RALTERIX_TimeMetadata_GetValue(cptr);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  /// <summary>
  /// The text form is produced natively; an owned InternalString carries it and is disposed after
  /// conversion.
  /// </summary>
  public string GetValueAsString() {
    IntPtr ret_str;
    RALTERIX_pinvoke_sprk.RALTERIX_TimeMetadata_GetValueAsString(cptr, out ret_str);
    InternalString internalString = new InternalString(ret_str, true);
    string ret = internalString.ToString();
    internalString.Dispose();
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  public void SetValue(uint in_value) {
    // Replaces the stored value on the native object in place.
    RALTERIX_pinvoke_sprk.RALTERIX_TimeMetadata_SetValue(cptr, in_value);
    if(RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

}
}
