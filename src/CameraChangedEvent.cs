/*
 * Wraps a native camera-changed event whose Drop, Freshen, ClassName and Clone can be overridden
 * in C# subclasses. Each constructor rebinds to a new native object and then calls
 * DirectorConnect. For a subclass instance, DirectorConnect creates a delegate for each overridden
 * method and registers the delegates with the native object, so native code can call back into
 * managed code. The static Director methods receive the native pointer, find the cached managed
 * wrapper for it and invoke the virtual method. The four public overrides pick the plain or the
 * Explicit native entry by comparing the runtime type to CameraChangedEvent.
 */
namespace RALTERIX {
using System;
using System.Runtime.InteropServices;
using global::System.Reflection;

public class CameraChangedEvent : Event {
  /// <summary>
  /// These fields keep the callback delegates reachable by the garbage collector for as long as
  /// this wrapper lives, since native code holds only function pointers to them.
  /// </summary>
  private CameraChangedEventDelegate_0 ralterixDelegate0;
  private CameraChangedEventDelegate_1 ralterixDelegate1;
  private CameraChangedEventDelegate_2 ralterixDelegate2;
  private CameraChangedEventDelegate_3 ralterixDelegate3;
  private DtorDelegate ralterixDtorDelegate;

  public View view {
    set {
      RALTERIX_pinvoke_sprk.RALTERIX_CameraChangedEvent_view_set(cptr, View.getCPtr(value, false));
    } 
    // Each read allocates a new View wrapper and hands its handle to the native getter, so two
    // reads return two distinct View objects.
    get {
      View tmp = new View();
      RALTERIX_pinvoke_sprk.RALTERIX_CameraChangedEvent_view_get(cptr, View.getCPtr(tmp, false));
      return tmp;
    } 
  }

  internal CameraChangedEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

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
    RALTERIX_pinvoke_sprk.RALTERIX_CameraChangedEvent_delete(cptr);
  }

  ~CameraChangedEvent() {
    Dispose();
  }

  public CameraChangedEvent() : this(IntPtr.Zero, false) {
    IntPtr tmp = RALTERIX_pinvoke_sprk.RALTERIX_CameraChangedEvent_CameraChangedEvent_0();
    rebind(tmp, true);
    // DirectorConnect needs the rebound cptr, so it must follow rebind; it also runs for the exact
    // type, where it registers null callbacks.
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public CameraChangedEvent(View in_view) : this(IntPtr.Zero, false) {
    if (in_view == null) return;
    IntPtr tmp = RALTERIX_pinvoke_sprk.RALTERIX_CameraChangedEvent_CameraChangedEvent_1(View.getCPtr(in_view, false));
    rebind(tmp, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public CameraChangedEvent(Event in_event) : this(IntPtr.Zero, false) {
    // The object cast makes this a reference comparison, so no == operator defined on Event takes
    // part in the null test.
    if ((object)in_event == null) return;
    IntPtr tmp = RALTERIX_pinvoke_sprk.RALTERIX_CameraChangedEvent_CameraChangedEvent_2(Event.getCPtr(in_event, false));
    rebind(tmp, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public CameraChangedEvent(CameraChangedEvent in_that) : this(IntPtr.Zero, false) {
    if ((object)in_that == null) return;
    IntPtr tmp = RALTERIX_pinvoke_sprk.RALTERIX_CameraChangedEvent_CameraChangedEvent_3(Event.getCPtr(in_that, false));
    rebind(tmp, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public override bool Drop(Event in_that_event) {
    bool tmp;
    // An instance of exactly CameraChangedEvent calls the plain native Drop, and any subclass
    // instance calls ExplicitDrop instead. Freshen, ClassName and Clone make the same split.
    if(this.GetType() == typeof(CameraChangedEvent))
      tmp = RALTERIX_pinvoke_sprk.RALTERIX_CameraChangedEvent_Drop(cptr, Event.getCPtr(in_that_event, false));
    else
      tmp = RALTERIX_pinvoke_sprk.RALTERIX_CameraChangedEvent_ExplicitDrop(cptr, Event.getCPtr(in_that_event, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return tmp;
  }

  public override IntPtr Freshen() {
    IntPtr tmp;
    if(this.GetType() == typeof(CameraChangedEvent))
      tmp = RALTERIX_pinvoke_sprk.RALTERIX_CameraChangedEvent_Freshen(cptr);
    else
      tmp = RALTERIX_pinvoke_sprk.RALTERIX_CameraChangedEvent_ExplicitFreshen(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return tmp;
  }

  public override string ClassName() {
    string tmp;
    IntPtr cPtrout;
    if(this.GetType() == typeof(CameraChangedEvent))
      RALTERIX_pinvoke_sprk.RALTERIX_CameraChangedEvent_ClassName(cptr, out cPtrout);
    else
      RALTERIX_pinvoke_sprk.RALTERIX_CameraChangedEvent_ExplicitClassName(cptr, out cPtrout);
    // The native string is wrapped and disposed before the pending check, so it is released even
    // when that check throws.
    InternalString strout = new InternalString(cPtrout, true);
    tmp = strout.ToString();
    strout.Dispose();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return tmp;
  }

  public override Event Clone() {
    Event tmp;
    // Both branches wrap the clone as a CameraChangedEvent that owns its native object, even when
    // this is a subclass instance.
    if(this.GetType() == typeof(CameraChangedEvent))
      tmp = new CameraChangedEvent(RALTERIX_pinvoke_sprk.RALTERIX_CameraChangedEvent_Clone(cptr), true);
    else
      tmp = new CameraChangedEvent(RALTERIX_pinvoke_sprk.RALTERIX_CameraChangedEvent_ExplicitClone(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return tmp;
  }

    private void DirectorConnect() {
      // For the exact type no delegate is created, and RegisterCallbacks receives null for all
      // five. For a subclass, each of the four methods gets a delegate only if the subclass
      // overrides it with the signature in methodTypes0 to methodTypes3. The destructor delegate
      // is created for every subclass.
      if ( IsUserDerived() ) {
        if ( DerivedClassHasMethod("Drop", methodTypes0) )
          ralterixDelegate0 = new CameraChangedEventDelegate_0(Director0);
        if ( DerivedClassHasMethod("Freshen", methodTypes1) )
          ralterixDelegate1 = new CameraChangedEventDelegate_1(Director1);
        if ( DerivedClassHasMethod("ClassName", methodTypes2) )
          ralterixDelegate2 = new CameraChangedEventDelegate_2(Director2);
        if ( DerivedClassHasMethod("Clone", methodTypes3) )
          ralterixDelegate3 = new CameraChangedEventDelegate_3(Director3);
        ralterixDtorDelegate = new DtorDelegate(DtorCallback);
      }
      RALTERIX_pinvoke_sprk.RALTERIX_CameraChangedEvent_RegisterCallbacks(cptr, ralterixDtorDelegate, ralterixDelegate0, ralterixDelegate1, ralterixDelegate2, ralterixDelegate3);
    }

    protected override bool IsUserDerived() {
      return this.GetType().IsSubclassOf(typeof(CameraChangedEvent));
    }

    protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
      MethodInfo methodInfo = this.GetType().GetMethod(methodName,
                             BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
                             null, methodTypes, null);
      // GetMethod finds the most derived declaration with exactly these parameter types; its
      // DeclaringType is a subclass only when a class below CameraChangedEvent overrides or hides
      // the method.
      return methodInfo.DeclaringType.IsSubclassOf(typeof(CameraChangedEvent));
    }

    /// <summary>
    /// These are the parameter lists for the override lookup: Drop takes one Event, and the other
    /// three take none.
    /// </summary>
    private static System.Type[] methodTypes0 = new System.Type[] { typeof(Event) };
    private static System.Type[] methodTypes1 = new System.Type[] { };
    private static System.Type[] methodTypes2 = new System.Type[] { };
    private static System.Type[] methodTypes3 = new System.Type[] { };

    public delegate bool CameraChangedEventDelegate_0(IntPtr cPtr, IntPtr in_that_event);
    [MonoPInvokeCallback(typeof(CameraChangedEventDelegate_0))]
    private static bool Director0(IntPtr cPtr, IntPtr in_that_event) {
      // cPtr is the native object the callback fired on; the cast assumes the object cached for it
      // is a CameraChangedEvent.
      CameraChangedEvent obj = (CameraChangedEvent)Event.FindCachedObject(cPtr);
      return obj.Drop(Event.NewCachedObject(in_that_event, false));
    }

    public delegate IntPtr CameraChangedEventDelegate_1(IntPtr cPtr);
    [MonoPInvokeCallback(typeof(CameraChangedEventDelegate_1))]
    private static IntPtr Director1(IntPtr cPtr) {
      CameraChangedEvent obj = (CameraChangedEvent)Event.FindCachedObject(cPtr);
      return obj.Freshen();
    }

    public delegate int CameraChangedEventDelegate_2(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);
    [MonoPInvokeCallback(typeof(CameraChangedEventDelegate_2))]
    private static int Director2(IntPtr cPtr, int ret_maxsize, IntPtr ret_str) {
      CameraChangedEvent obj = (CameraChangedEvent)Event.FindCachedObject(cPtr);
      System.String ret_obj = obj.ClassName();
      byte[] ret_arr = System.Text.Encoding.UTF8.GetBytes(ret_obj);
      // Copies at most ret_maxsize UTF-8 bytes, with no terminator, and returns the count copied;
      // a 12-byte name with ret_maxsize 8 copies 8 bytes and returns 8.
      int len = System.Math.Min(ret_arr.Length, ret_maxsize);
      System.Runtime.InteropServices.Marshal.Copy(ret_arr, 0, ret_str, len);
      return len;
    }

    public delegate IntPtr CameraChangedEventDelegate_3(IntPtr cPtr);
    [MonoPInvokeCallback(typeof(CameraChangedEventDelegate_3))]
    private static IntPtr Director3(IntPtr cPtr) {
      CameraChangedEvent obj = (CameraChangedEvent)Event.FindCachedObject(cPtr);
      CameraChangedEvent tmp = (CameraChangedEvent)obj.Clone();
      // getCPtr with true hands the clone's native object to the native caller. The handle is read
      // before the clone wrapper is cached; the entry for cPtr stays while native code holds it.
      IntPtr ret = Event.getCPtr(tmp, true).Handle;
      Event.StoreCachedObject(tmp);
      return ret;
    }

  protected internal override IntPtr GetNonDirectorClassID() {
    return RALTERIX_pinvoke_sprk.RALTERIX_CameraChangedEvent_nondirector_classid();
  }

}

}
