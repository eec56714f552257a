/*
 * Wraps a native component-shown event object in a managed class and reaches the native side
 * through P/Invoke entry points. It forwards construction, the path, canvas and layer fields,
 * ClassName and Clone. Public constructors start from a zero handle through the internal
 * constructor, then create the native object, rebind to it as owner, run DirectorConnect and
 * rethrow any pending native exception. For subclasses that override ClassName, Clone, Drop or
 * Freshen, the static Director methods are registered as callbacks. Each one finds the cached
 * managed object for the native pointer and calls the override. The finalizer and Dispose delete
 * the native object only while ownership is held.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace RALTERIX {
public class ComponentShownEvent : Event {
  /// <summary>
  /// Adopts an existing native pointer as is, with no native construction and no callback
  /// registration; Clone uses this path with ownership true.
  /// </summary>
  internal ComponentShownEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  
  protected internal override void deleteCptr() {
    RALTERIX_pinvoke_sprk.RALTERIX_ComponentShownEvent_delete(cptr);
  }

  ~ComponentShownEvent() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes concurrent calls. Clearing cMemOwn before deleteCptr and zeroing the
  /// handle afterwards ensure that a repeat call, such as the finalizer after an explicit Dispose,
  /// skips deletion. A non-owning wrapper only forgets its handle.
  /// </summary>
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

  public ComponentPath path {
    get {
      // Each read creates a new ComponentPath whose handle the native getter fills, so every read
      // returns a separate managed object.
      ComponentPath ret = new ComponentPath();
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentShownEvent_path_get(cptr, RALTERIX.ComponentPath.getCPtr(ret, false));     
      return ret;
    } 
    set {
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentShownEvent_path_set(cptr, RALTERIX.ComponentPath.getCPtr(value, false));     
    } 
  }

  public Canvas canvas {
    get {
      // Like path, each read creates a new Canvas for the native getter to fill.
      Canvas ret = new Canvas();
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentShownEvent_canvas_get(cptr, RALTERIX.Canvas.getCPtr(ret, false));     
      return ret;
    } 
    set {
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentShownEvent_canvas_set(cptr, RALTERIX.Canvas.getCPtr(value, false));     
    } 
  }

  public ulong layer {
    set {
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentShownEvent_layer_set(cptr, value);     
    } 
    get {
      return RALTERIX_pinvoke_sprk.RALTERIX_ComponentShownEvent_layer_get(cptr);
    } 
  }

  /// <summary>
  /// The native object must be created and rebound before DirectorConnect, since cptr is passed to
  /// RegisterCallbacks. The final pending-exception check turns a native failure into a managed
  /// throw.
  /// </summary>
  public ComponentShownEvent() : this(IntPtr.Zero, false) {
        IntPtr ptr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentShownEvent_ComponentShownEvent_0();
    rebind(ptr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  /// <summary>
  /// The two-argument overload below uses its own native constructor instead of passing a layer
  /// value from here.
  /// </summary>
  public ComponentShownEvent(ComponentPath in_path, Canvas in_canvas, ulong in_layer) : this(IntPtr.Zero, false) {
        IntPtr ptr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentShownEvent_ComponentShownEvent_1_0(RALTERIX.ComponentPath.getCPtr(in_path, false), RALTERIX.Canvas.getCPtr(in_canvas, false), in_layer);
    rebind(ptr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public ComponentShownEvent(ComponentPath in_path, Canvas in_canvas) : this(IntPtr.Zero, false) {
        IntPtr ptr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentShownEvent_ComponentShownEvent_1_1(RALTERIX.ComponentPath.getCPtr(in_path, false), RALTERIX.Canvas.getCPtr(in_canvas, false));
    rebind(ptr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public ComponentShownEvent(Event in_event) : this(IntPtr.Zero, false) {
    // With null, the constructor returns early: the handle stays zero, no native object exists and
    // no callbacks are registered.
    if (in_event == null) return;
        IntPtr ptr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentShownEvent_ComponentShownEvent_2(RALTERIX.Event.getCPtr(in_event, false));
    rebind(ptr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public ComponentShownEvent(ComponentShownEvent in_that) : this(IntPtr.Zero, false) {
    // Null is handled as in the Event overload, and the argument is passed through Event.getCPtr.
    if (in_that == null) return;
        IntPtr ptr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentShownEvent_ComponentShownEvent_3(RALTERIX.Event.getCPtr(in_that, false));
    rebind(ptr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public override string ClassName() {
    string ret;
            // Only the exact runtime type decides the entry point: ComponentShownEvent itself uses
            // ClassName, while every subclass uses ExplicitClassName.
            IntPtr s;if (GetType() == typeof(ComponentShownEvent))
                RALTERIX_pinvoke_sprk.RALTERIX_ComponentShownEvent_ClassName(cptr, out s);
            else
                RALTERIX_pinvoke_sprk.RALTERIX_ComponentShownEvent_ExplicitClassName(cptr, out s);
        // ToString runs before Dispose so the text is taken while the native string is alive. The
        // pending check comes after disposal, so the string is freed even when an exception
        // follows.
        InternalString internal_s = new InternalString(s, true);
        ret = internal_s.ToString();
    internal_s.Dispose();
if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  public override Event Clone() {
        // Picks Clone or ExplicitClone by exact type, as ClassName does. The result is always
        // wrapped as a plain ComponentShownEvent that owns the new native object, with no
        // DirectorConnect, regardless of the caller's subclass.
        Event ret;if (GetType() == typeof(ComponentShownEvent))
                ret = new ComponentShownEvent(RALTERIX_pinvoke_sprk.RALTERIX_ComponentShownEvent_Clone(cptr), true);
            else
                ret = new ComponentShownEvent(RALTERIX_pinvoke_sprk.RALTERIX_ComponentShownEvent_ExplicitClone(cptr), true);
    
if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();    return ret;
  }

  // Method where C# director connection is made
  private void DirectorConnect() {
    // Without a subclass, every delegate passed below is null. With a subclass overriding only
    // Drop(Event), ralterixDelegate2 and the destructor delegate are the only ones set.
    if (IsUserDerived()) {
      if (DerivedClassHasMethod("ClassName", methodTypes0))
        ralterixDelegate0 = new ComponentShownEventDelegate_0(Director0);
      if (DerivedClassHasMethod("Clone", methodTypes1))
        ralterixDelegate1 = new ComponentShownEventDelegate_1(Director1);
      if (DerivedClassHasMethod("Drop", methodTypes2))
        ralterixDelegate2 = new ComponentShownEventDelegate_2(Director2);
      if (DerivedClassHasMethod("Freshen", methodTypes3))
        ralterixDelegate3 = new ComponentShownEventDelegate_3(Director3);
      
      ralterixDtorDelegate = new RALTERIX.Event.DtorDelegate(Event.DtorCallback);
    }

    RALTERIX_pinvoke_sprk.RALTERIX_ComponentShownEvent_RegisterCallbacks(cptr, ralterixDtorDelegate, ralterixDelegate0, ralterixDelegate1, ralterixDelegate2, ralterixDelegate3);
  }

  // Methods taking parameters to determine if a user has specialized this type
  protected override bool IsUserDerived() {
    // A type is not its own subclass, so a plain ComponentShownEvent returns false here.
    return (GetType().IsSubclassOf(typeof(ComponentShownEvent)));
  }

  protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Non-public instance methods are included, and parameter types must match methodTypes
    // exactly. Example: if a subclass overrides Freshen(), the MethodInfo's declaring type is that
    // subclass and the result is true. Otherwise it is ComponentShownEvent or a base of it, and
    // the result is false.
    MethodInfo methodInfo = GetType().GetMethod(methodName,
                                   BindingFlags.Public |
                                   BindingFlags.NonPublic |
                                   BindingFlags.Instance,
                                   null,
                                   methodTypes, 
                                   null);

    return (methodInfo.DeclaringType.IsSubclassOf(typeof(ComponentShownEvent)));
  }

  // Method making reverse pinvoke to specialized methods
  private static readonly System.Type[] methodTypes0 = {  };
  public delegate int ComponentShownEventDelegate_0(System.IntPtr cPtr, int ret_maxsize, System.IntPtr ret_str);

  // Static method member invoking the specialized method
  [MonoPInvokeCallback(typeof(ComponentShownEventDelegate_0))]
  private static int Director0(System.IntPtr cPtr, int ret_maxsize, System.IntPtr ret_str) {
        // The native caller provides ret_maxsize bytes at ret_str. Example: a 25-byte UTF-8 name
        // with ret_maxsize 8 copies 8 bytes and returns 8, while a 5-byte name copies and returns
        // 5. No terminator is added, so the count is the only length information.
        ComponentShownEvent target = (ComponentShownEvent)Event.FindCachedObject(cPtr);
        string result = target.ClassName();
        byte[] encodedResult = System.Text.Encoding.UTF8.GetBytes(result);
        // We don't want to overflow the return buffer, and we also want to return exactly how many bytes we copied.
        int clampedResult = Math.Min(encodedResult.Length, ret_maxsize);
        // Don't overflow the return buffer.
        Marshal.Copy(encodedResult, 0, ret_str, clampedResult);
        return clampedResult;
  }

  private static readonly System.Type[] methodTypes1 = {  };
  public delegate System.IntPtr ComponentShownEventDelegate_1(System.IntPtr cPtr);

  [MonoPInvokeCallback(typeof(ComponentShownEventDelegate_1))]
  private static System.IntPtr Director1(System.IntPtr cPtr) {
        ComponentShownEvent target = (ComponentShownEvent)Event.FindCachedObject(cPtr);
        ComponentShownEvent result = (ComponentShownEvent)target.Clone();
        // This getCPtr call passes true, unlike the others in this class. The clone is then stored
        // in the object cache, and native code receives only its raw handle.
        System.IntPtr tmpResult = global::RALTERIX.Event.getCPtr(result, true).Handle;
        Event.StoreCachedObject(result);
        return tmpResult;
  }

  private static readonly System.Type[] methodTypes2 = { typeof(Event) };
  public delegate bool ComponentShownEventDelegate_2(System.IntPtr cPtr, System.IntPtr in_that_event);

  [MonoPInvokeCallback(typeof(ComponentShownEventDelegate_2))]
  private static bool Director2(System.IntPtr cPtr, System.IntPtr in_that_event) {
        ComponentShownEvent target = (ComponentShownEvent)Event.FindCachedObject(cPtr);
        // The native event pointer is wrapped through NewCachedObject with false, then handed to
        // the managed Drop override, whose bool result goes straight back.
        return target.Drop(Event.NewCachedObject(in_that_event, false));
  }

  private static readonly System.Type[] methodTypes3 = {  };
  public delegate System.IntPtr ComponentShownEventDelegate_3(System.IntPtr cPtr);

  [MonoPInvokeCallback(typeof(ComponentShownEventDelegate_3))]
  private static System.IntPtr Director3(System.IntPtr cPtr) {
        ComponentShownEvent target = (ComponentShownEvent)Event.FindCachedObject(cPtr);
        // The IntPtr from Freshen is returned to native code unchanged.
        return target.Freshen();
  }

  /// <summary>
  /// Holding the registered delegates in fields keeps them reachable for the garbage collector as
  /// long as this wrapper is, since native code holds only their function pointers.
  /// </summary>
  private ComponentShownEventDelegate_0 ralterixDelegate0;
  private ComponentShownEventDelegate_1 ralterixDelegate1;
  private ComponentShownEventDelegate_2 ralterixDelegate2;
  private ComponentShownEventDelegate_3 ralterixDelegate3;
  private RALTERIX.Event.DtorDelegate ralterixDtorDelegate;

  protected internal override IntPtr GetNonDirectorClassID() {
    return RALTERIX_pinvoke_sprk.RALTERIX_ComponentShownEvent_nondirector_classid();
  }
}

}
