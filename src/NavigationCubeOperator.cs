/*
 * Wraps a native navigation-cube input operator so .NET code can create it, forward mouse, touch,
 * view and model events to it, set the reference segments and the transition time, and subclass
 * it. Each public call passes the native object pointer `cptr` to a `RALTERIX_pinvoke_sprk` entry
 * point and then checks `RALTERIXPendingException`, turning a recorded native error into a thrown
 * .NET exception. When a subclass is constructed, `DirectorConnect` finds which virtual methods it
 * overrides and hands delegates to the static `DirectorN` methods to native code. Those methods
 * map the native pointer back to the managed instance and call its override. `Dispose` frees the
 * native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Text;


namespace RALTERIX
{
  public class NavigationCubeOperator : Operator
  {
    /// <summary>
    /// Each field holds the delegate handed to native code for one overridable method, so the
    /// delegate stays reachable for as long as this wrapper lives. A field left null means no
    /// override was found and no callback is registered for that slot.
    /// </summary>
    private NavigationCubeOperatorDelegate_0 ralterixDelegate0;
    private NavigationCubeOperatorDelegate_1 ralterixDelegate1;
    private NavigationCubeOperatorDelegate_2 ralterixDelegate2;
    private NavigationCubeOperatorDelegate_3 ralterixDelegate3;
    private NavigationCubeOperatorDelegate_4 ralterixDelegate4;
    private NavigationCubeOperatorDelegate_5 ralterixDelegate5;
    private NavigationCubeOperatorDelegate_6 ralterixDelegate6;
    private NavigationCubeOperatorDelegate_7 ralterixDelegate7;
    private NavigationCubeOperatorDelegate_8 ralterixDelegate8;
    private NavigationCubeOperatorDelegate_9 ralterixDelegate9;
    private NavigationCubeOperatorDelegate_10 ralterixDelegate10;
    private NavigationCubeOperatorDelegate_11 ralterixDelegate11;
    private NavigationCubeOperatorDelegate_12 ralterixDelegate12;
    private NavigationCubeOperatorDelegate_13 ralterixDelegate13;
    private NavigationCubeOperatorDelegate_14 ralterixDelegate14;
    private NavigationCubeOperatorDelegate_15 ralterixDelegate15;
    private NavigationCubeOperatorDelegate_16 ralterixDelegate16;
    private NavigationCubeOperatorDelegate_17 ralterixDelegate17;
    private NavigationCubeOperatorDelegate_18 ralterixDelegate18;
    private NavigationCubeOperatorDelegate_19 ralterixDelegate19;
    private NavigationCubeOperatorDelegate_20 ralterixDelegate20;
    private NavigationCubeOperatorDelegate_21 ralterixDelegate21;
    private NavigationCubeOperatorDelegate_22 ralterixDelegate22;
    private NavigationCubeOperatorDelegate_23 ralterixDelegate23;
    private NavigationCubeOperatorDelegate_24 ralterixDelegate24;

    /// <summary>
    /// Only sets up the base handles. The public constructors chain here with a zero pointer and no
    /// ownership, then fill in `cptr`, `sptr` and `cMemOwn` once the native object exists.
    /// </summary>
    internal NavigationCubeOperator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    /// <summary>
    /// Deletes the native object through `sptr`, the handle returned at creation, not through
    /// `cptr`. Resetting `sptr` to zero afterwards makes a second call do nothing.
    /// </summary>
    protected internal override void deleteCptr()
    {
        if (sptr.Handle != IntPtr.Zero)
        {
          RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_delete(sptr);
          sptr = new HandleRef(null, IntPtr.Zero);
        }
      }

    /// <summary>
    /// Runs only if `Dispose` was never called, because `Dispose` suppresses finalization. It takes
    /// the same path, so native memory owned by this wrapper is still released.
    /// </summary>
    ~NavigationCubeOperator()
    {
      Dispose();
    }

    /// <summary>
    /// Is safe to call more than once. After the first call `cptr` is zero, so later calls skip the
    /// delete and only repeat the finalizer suppression and the base dispose.
    /// </summary>
    public override void Dispose()
    {
      // Serializes disposal on this instance so an explicit `Dispose` and another call cannot both
      // run the delete.
      lock(this)
      {
        if (cptr.Handle != IntPtr.Zero)
        {
          // Only an owning wrapper frees native memory. Wrappers built around borrowed pointers
          // clear `cptr` but leave the native object alone.
          if (cMemOwn)
          {
            // Ownership is cleared before the delete, so the delete cannot run twice for one
            // native object.
            cMemOwn = false;
            deleteCptr();
          }
          // Cleared whether or not this wrapper owned the object, so this wrapper makes no further
          // calls on the pointer.
          cptr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }

    }

    /// <summary>
    /// Creates a native operator triggered by the given mouse button and modifier keys. Both enums
    /// are passed by reference, as the native entry point expects.
    /// </summary>
    public NavigationCubeOperator( MouseButtons in_mouse_trigger, ModifierKeys in_modifier_trigger)
      : this(IntPtr.Zero, false)
    {
      // The trailing `true` is passed to the native constructor with every variant. The returned
      // pointer becomes `sptr` and is the handle later given to delete.
      IntPtr retSptr = RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_NavigationCubeOperator_0_0(ref in_mouse_trigger, ref in_modifier_trigger, true);
      // Checked before any handle is stored. On failure `cptr` stays zero and `cMemOwn` stays
      // false, so the finalizer frees nothing.
      if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
      {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
      }
      // `rentalPtrGet` derives the pointer used for all operator calls from the creation handle.
      // Both handles are `HandleRef`s to this instance, which keeps the wrapper alive during each
      // native call.
      cptr = new HandleRef(this, RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_rentalPtrGet(retSptr));
      sptr = new HandleRef(this, retSptr);
      cMemOwn = true;
      // Must run after `cptr` is set, because it registers callbacks against `cptr`.
      DirectorConnect();
      // A failure here is reported after ownership is taken, so the native object is still
      // released when the wrapper is disposed or finalized.
      if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
      {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
      }
    }

    /// <summary>
    /// Same sequence as the two-argument constructor, but only a mouse button is supplied. The
    /// native side picks the modifier trigger.
    /// </summary>
    public NavigationCubeOperator( MouseButtons in_mouse_trigger)
      : this(IntPtr.Zero, false)
    {
      IntPtr retSptr = RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_NavigationCubeOperator_0_1(ref in_mouse_trigger, true);
      if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
      {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
      }
      cptr = new HandleRef(this, RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_rentalPtrGet(retSptr));
      sptr = new HandleRef(this, retSptr);
      cMemOwn = true;
      DirectorConnect();
      if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
      {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
      }
    }

    /// <summary>
    /// Creates the native operator with no trigger arguments. The native side supplies the
    /// triggers.
    /// </summary>
    public NavigationCubeOperator()
      : this(IntPtr.Zero, false)
    {
      IntPtr retSptr = RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_NavigationCubeOperator_0_2(true);
      if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
      {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
      }
      cptr = new HandleRef(this, RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_rentalPtrGet(retSptr));
      sptr = new HandleRef(this, retSptr);
      cMemOwn = true;
      DirectorConnect();
      if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
      {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
      }
    }

    /// <summary>
    /// Copies another operator into a new native object owned by this wrapper.
    /// </summary>
    public NavigationCubeOperator(NavigationCubeOperator in_that)
      : this(IntPtr.Zero, false)
    {
      // A null source makes the constructor return with both handles zero and no native object.
      // Every later call then passes a zero `cptr`.
      if (in_that == null)
        return;
      // `getCPtr` with `false` borrows the source's pointer without taking ownership of it, so the
      // source keeps its own object.
      IntPtr retSptr = RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_NavigationCubeOperator_1(NavigationCubeOperator.getCPtr(in_that, false), true);
      if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
      {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
      }
      cptr = new HandleRef(this, RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_rentalPtrGet(retSptr));
      sptr = new HandleRef(this, retSptr);
      cMemOwn = true;
      DirectorConnect();
      if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
      {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
      }
    }

    /// <summary>
    /// Gets the operator name as a native string, converts it to a managed string and frees the
    /// native copy.
    /// </summary>
    public override string GetName()
    {
      string retval;
      IntPtr namePtr;
      // Only an instance whose runtime type is exactly `NavigationCubeOperator` uses the plain
      // entry point. Any subclass, which is the only kind that registers director callbacks, goes
      // through the `Explicit` variant. The same split is used by every overridden event method
      // below.
      if (GetType() == typeof(NavigationCubeOperator))
        RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_GetName(cptr, out namePtr);
      else
        RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_ExplicitGetName(cptr, out namePtr);
      // The `true` flag hands the native string to the wrapper. It is disposed right after
      // conversion.
      InternalString nameString = new InternalString(namePtr, true);
      retval =nameString.ToString();
      nameString.Dispose();
      // The check comes after the string is disposed, so the native string is released even when
      // the call ends by throwing.
      if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
      {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
      }
      return retval;
    }

    /// <summary>
    /// Returns the native handler's result for a mouse press. The `MouseState` pointer is borrowed
    /// (`false`), so this call does not take over the caller's state object.
    /// </summary>
    public override bool OnMouseDown(MouseState in_state)
    {
      bool retval;
      if (GetType() == typeof(NavigationCubeOperator))
        retval = RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_OnMouseDown(cptr, MouseState.getCPtr(in_state, false));
      else
        retval = RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_ExplicitOnMouseDown(cptr, MouseState.getCPtr(in_state, false));
      if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
      {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
      }
      return retval;
    }

    public override bool OnMouseUp(MouseState in_state)
    {
      bool retval;
      if (GetType() == typeof(NavigationCubeOperator))
        retval = RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_OnMouseUp(cptr, MouseState.getCPtr(in_state, false));
      else
        retval = RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_ExplicitOnMouseUp(cptr, MouseState.getCPtr(in_state, false));
      if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
      {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
      }
      return retval;
    }

    public override bool OnMouseMove(MouseState in_state)
    {
      bool retval;
      if (GetType() == typeof(NavigationCubeOperator))
        retval = RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_OnMouseMove(cptr, MouseState.getCPtr(in_state, false));
      else
        retval = RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_ExplicitOnMouseMove(cptr, MouseState.getCPtr(in_state, false));
      if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
      {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
      }
      return retval;
    }

    /// <summary>
    /// Touch events follow the same dispatch and error checks as the mouse events, with a
    /// `TouchState` pointer borrowed in the same way.
    /// </summary>
    public override bool OnTouchDown(TouchState in_state)
    {
      bool retval;
      if (GetType() == typeof(NavigationCubeOperator))
        retval = RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_OnTouchDown(cptr, TouchState.getCPtr(in_state, false));
      else
        retval = RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_ExplicitOnTouchDown(cptr, TouchState.getCPtr(in_state, false));
      if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
      {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
      }
      return retval;
    }

    public override bool OnTouchUp(TouchState in_state)
    {
      bool retval;
      if (GetType() == typeof(NavigationCubeOperator))
        retval = RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_OnTouchUp(cptr, TouchState.getCPtr(in_state, false));
      else
        retval = RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_ExplicitOnTouchUp(cptr, TouchState.getCPtr(in_state, false));
      if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
      {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
      }
      return retval;
    }

    public override bool OnTouchMove(TouchState in_state)
    {
      bool retval;
      if (GetType() == typeof(NavigationCubeOperator))
        retval = RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_OnTouchMove(cptr, TouchState.getCPtr(in_state, false));
      else
        retval = RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_ExplicitOnTouchMove(cptr, TouchState.getCPtr(in_state, false));
      if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
      {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
      }
      return retval;
    }

    /// <summary>
    /// Tells the native operator it was attached to the given view. The view pointer is borrowed,
    /// not owned.
    /// </summary>
    public override void OnViewAttached( View in_attached_view)
    {
      if (GetType() == typeof(NavigationCubeOperator))
        RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_OnViewAttached(cptr, View.getCPtr(in_attached_view, false));
      else
        RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_ExplicitOnViewAttached(cptr, View.getCPtr(in_attached_view, false));
      if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
      {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
      }
    }

    public override void OnViewDetached( View in_attached_view)
    {
      if (GetType() == typeof(NavigationCubeOperator))
        RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_OnViewDetached(cptr, View.getCPtr(in_attached_view, false));
      else
        RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_ExplicitOnViewDetached(cptr, View.getCPtr(in_attached_view, false));
      if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
      {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
      }
    }

    /// <summary>
    /// Has no arguments. Only the exact-type versus subclass choice of entry point applies.
    /// </summary>
    public override void OnModelAttached()
    {
      if (GetType() == typeof(NavigationCubeOperator))
        RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_OnModelAttached(cptr);
      else
        RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_ExplicitOnModelAttached(cptr);
      if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
      {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
      }
    }

  /// <summary> 
  /// Specifies the reference segment.
  /// </summary>
    public void SetReferenceSegment( KeyPath in_path_to_segment)
    {
      // The key path is borrowed through `getCPtr(..., false)`, so the caller's `KeyPath` keeps
      // its native object.
      RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_SetReferenceSegment_0(cptr, KeyPath.getCPtr(in_path_to_segment, false));
      if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
      {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
      }
    }
  /// <summary> 
  /// Specifies the reference segments.
  /// </summary>
    public void SetReferenceSegment( KeyPath[] in_path_to_segments)
    {
      IntPtr[] in_path_to_segments_array_cptr;
      // Converts each managed `KeyPath` into its native pointer for a single native call. The
      // array must not be null, because its `Length` is read next as the element count.
      KeyPathArray.ToCptrArray(in_path_to_segments, out in_path_to_segments_array_cptr);
      // The count comes from the managed array, so for an input of 3 paths the native side reads 3
      // pointers from the converted array.
      RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_SetReferenceSegment_1(cptr, in_path_to_segments_array_cptr, in_path_to_segments.Length);
      if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
      {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
      }
    }
  /// <summary> 
  /// Retrieves the reference segments
  /// </summary>
    public KeyPath[] ShowReferenceSegment()
    {
      KeyPath[] out_path_to_segments;
      IntPtr out_path_to_segmentsArray;
      // The native side fills in a pointer to a native key path array. The pending error is
      // checked before that pointer is wrapped.
      RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_ShowReferenceSegment(cptr, out out_path_to_segmentsArray);
      if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
      {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
      }
      // The wrapper owns the returned native array (`true`) and is disposed once `ShowArray` has
      // produced the managed `KeyPath[]`.
      KeyPathArray out_path_to_segmentsInternalArray = new KeyPathArray(out_path_to_segmentsArray, true);
      out_path_to_segmentsInternalArray.ShowArray(out out_path_to_segments);
      out_path_to_segmentsInternalArray.Dispose();
      return out_path_to_segments;
    }
  /// <summary> 
  /// Set the time for the navigation cube to spin around.
  /// </summary>
    public void SetTransitionTime( double in_time)
    {
      // The value goes straight to native code. No range check is made here, and any rejection
      // shows up only through the pending exception.
      RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_SetTransitionTime(cptr, in_time);
      if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
      {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
      }
    }
  /// <summary> 
  /// Gets the time for the navigation cube to spin around.
  /// </summary>
    public double GetTransitionTime()
    {
      double retval;
      // Returns the value as the native side currently holds it, which is not necessarily the last
      // value passed to `SetTransitionTime`.
      retval = RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_GetTransitionTime(cptr);
      if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
      {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
      }
      return retval;
    }

	/// <summary>
	/// A static field keeps this delegate reachable for the life of the process, so native code can
	/// keep calling it after it is registered.
	/// </summary>
	private static RemoveCacheItemDelegate removeCacheItemDelegate = Operator.RemoveCachedObject;

	/// <summary>
	/// Builds the callback table once per instance. For each overridable method, a delegate is
	/// created only when the runtime type declares its own override. Native code then receives all
	/// 25 slots at once.
	/// </summary>
	private void DirectorConnect()
	{
		// False for a plain `NavigationCubeOperator`. In that case no delegates are created, and
		// all slots are registered as null.
		if (IsUserDerived())
		{
			// Each check uses the matching `methodTypesN` list, so the correct overload is tested.
			// For example, `Equals` is looked up with an `Operator` parameter rather than
			// `object`.
			if (DerivedClassHasMethod("GetName", methodTypes0))
				ralterixDelegate0 = new NavigationCubeOperatorDelegate_0(Director0);
			if (DerivedClassHasMethod("OnMouseDown", methodTypes1))
				ralterixDelegate1 = new NavigationCubeOperatorDelegate_1(Director1);
			if (DerivedClassHasMethod("OnMouseUp", methodTypes2))
				ralterixDelegate2 = new NavigationCubeOperatorDelegate_2(Director2);
			if (DerivedClassHasMethod("OnMouseMove", methodTypes3))
				ralterixDelegate3 = new NavigationCubeOperatorDelegate_3(Director3);
			if (DerivedClassHasMethod("OnTouchDown", methodTypes4))
				ralterixDelegate4 = new NavigationCubeOperatorDelegate_4(Director4);
			if (DerivedClassHasMethod("OnTouchUp", methodTypes5))
				ralterixDelegate5 = new NavigationCubeOperatorDelegate_5(Director5);
			if (DerivedClassHasMethod("OnTouchMove", methodTypes6))
				ralterixDelegate6 = new NavigationCubeOperatorDelegate_6(Director6);
			if (DerivedClassHasMethod("OnViewAttached", methodTypes7))
				ralterixDelegate7 = new NavigationCubeOperatorDelegate_7(Director7);
			if (DerivedClassHasMethod("OnViewDetached", methodTypes8))
				ralterixDelegate8 = new NavigationCubeOperatorDelegate_8(Director8);
			if (DerivedClassHasMethod("OnModelAttached", methodTypes9))
				ralterixDelegate9 = new NavigationCubeOperatorDelegate_9(Director9);
			if (DerivedClassHasMethod("ObjectType", methodTypes10))
				ralterixDelegate10 = new NavigationCubeOperatorDelegate_10(Director10);
			if (DerivedClassHasMethod("Assign", methodTypes11))
				ralterixDelegate11 = new NavigationCubeOperatorDelegate_11(Director11);
			if (DerivedClassHasMethod("Equals", methodTypes12))
				ralterixDelegate12 = new NavigationCubeOperatorDelegate_12(Director12);
			if (DerivedClassHasMethod("OnMouseWheel", methodTypes13))
				ralterixDelegate13 = new NavigationCubeOperatorDelegate_13(Director13);
			if (DerivedClassHasMethod("OnMouseEnter", methodTypes14))
				ralterixDelegate14 = new NavigationCubeOperatorDelegate_14(Director14);
			if (DerivedClassHasMethod("OnMouseLeave", methodTypes15))
				ralterixDelegate15 = new NavigationCubeOperatorDelegate_15(Director15);
			if (DerivedClassHasMethod("OnKeyDown", methodTypes16))
				ralterixDelegate16 = new NavigationCubeOperatorDelegate_16(Director16);
			if (DerivedClassHasMethod("OnKeyUp", methodTypes17))
				ralterixDelegate17 = new NavigationCubeOperatorDelegate_17(Director17);
			if (DerivedClassHasMethod("OnTextInput", methodTypes18))
				ralterixDelegate18 = new NavigationCubeOperatorDelegate_18(Director18);
			if (DerivedClassHasMethod("OnTimerTick", methodTypes19))
				ralterixDelegate19 = new NavigationCubeOperatorDelegate_19(Director19);
			if (DerivedClassHasMethod("OnModelDetached", methodTypes20))
				ralterixDelegate20 = new NavigationCubeOperatorDelegate_20(Director20);
			if (DerivedClassHasMethod("IsMouseTriggered", methodTypes21))
				ralterixDelegate21 = new NavigationCubeOperatorDelegate_21(Director21);
			if (DerivedClassHasMethod("Type", methodTypes22))
				ralterixDelegate22 = new NavigationCubeOperatorDelegate_22(Director22);
			if (DerivedClassHasMethod("Empty", methodTypes23))
				ralterixDelegate23 = new NavigationCubeOperatorDelegate_23(Director23);
			if (DerivedClassHasMethod("Reset", methodTypes24))
				ralterixDelegate24 = new NavigationCubeOperatorDelegate_24(Director24);

			// Registers the cache-removal callback only for subclasses, which are the instances
			// that native code calls back into.
			RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_RegisterCacheCallback(removeCacheItemDelegate);
		}
		// Called for every instance, subclass or not, with the delegates in slot order 0 to 24.
		// Each position must match the order the native side expects.
		RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_RegisterCallbacks(cptr, ralterixDelegate0, ralterixDelegate1, ralterixDelegate2, ralterixDelegate3, ralterixDelegate4, ralterixDelegate5, ralterixDelegate6, ralterixDelegate7, ralterixDelegate8, ralterixDelegate9, ralterixDelegate10, ralterixDelegate11, ralterixDelegate12, ralterixDelegate13, ralterixDelegate14, ralterixDelegate15, ralterixDelegate16, ralterixDelegate17, ralterixDelegate18, ralterixDelegate19, ralterixDelegate20, ralterixDelegate21, ralterixDelegate22, ralterixDelegate23, ralterixDelegate24);
	}

	/// <summary>
	/// `IsSubclassOf` is false when the type is `NavigationCubeOperator` itself, so only a class
	/// derived from it counts as user-derived.
	/// </summary>
	protected override bool IsUserDerived()
	{
		return GetType().IsSubclassOf(typeof(NavigationCubeOperator));
	}

	protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes)
	{
		// Searches public and non-public instance methods with exactly the given parameter types.
		// If no method matches, `GetMethod` returns null and the next line throws
		// `NullReferenceException`.
		MethodInfo meth = GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, methodTypes, null);
		// A method inherited unchanged from this class or from its bases has a declaring type that
		// is not a strict subclass, so it counts as not overridden.
		return meth.DeclaringType.IsSubclassOf(typeof(NavigationCubeOperator));
	}

	/// <summary>
	/// Each `methodTypesN` array lists the parameter types of slot N's method, and an empty array
	/// means a method with no parameters. The delegate type beside it fixes the native signature,
	/// and `DirectorN` is the static entry native code calls. The methods are static and marked
	/// with `MonoPInvokeCallback` so they can be used as reverse P/Invoke callbacks under Mono
	/// ahead-of-time compilation. The instance is recovered from `cPtr` instead.
	/// </summary>
	private static System.Type[] methodTypes0 = new System.Type[] {};
	public delegate int NavigationCubeOperatorDelegate_0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);
	[MonoPInvokeCallback(typeof(NavigationCubeOperatorDelegate_0))]
	private static int Director0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str)
	{
		// Looks up the managed instance for the native pointer and casts it. Every director below
		// starts the same way.
		NavigationCubeOperator obj = ((NavigationCubeOperator)Operator.FindCachedObject(cPtr));
		string retval_str = obj.GetName();
		// The name is encoded as UTF-8 with no terminating zero byte added.
		byte[] retval_bytes = Encoding.UTF8.GetBytes(retval_str);
		// Copies no more bytes than the native buffer holds. For example, "Cube" is 4 bytes, so
		// with `ret_maxsize` 64 all 4 are copied. A 100-byte name with `ret_maxsize` 64 is cut to
		// its first 64 bytes.
		int bytes_to_copy = Math.Min(retval_bytes.Length, ret_maxsize);
		// Writes straight into the caller's buffer at `ret_str`. The return value tells the caller
		// how many bytes are valid.
		Marshal.Copy(retval_bytes, 0, ret_str, bytes_to_copy);
		return bytes_to_copy;
	}

	private static System.Type[] methodTypes1 = new System.Type[] { typeof(MouseState) };
	public delegate bool NavigationCubeOperatorDelegate_1(IntPtr cPtr, IntPtr in_state);
	[MonoPInvokeCallback(typeof(NavigationCubeOperatorDelegate_1))]
	private static bool Director1(IntPtr cPtr, IntPtr in_state)
	{
		NavigationCubeOperator obj = ((NavigationCubeOperator)Operator.FindCachedObject(cPtr));
		// The `MouseState` wrapper borrows the native pointer (`false`), so it does not free the
		// caller's state. The virtual call reaches the subclass override.
		return obj.OnMouseDown((new MouseState(in_state, false)));
	}

	private static System.Type[] methodTypes2 = new System.Type[] { typeof(MouseState) };
	public delegate bool NavigationCubeOperatorDelegate_2(IntPtr cPtr, IntPtr in_state);
	[MonoPInvokeCallback(typeof(NavigationCubeOperatorDelegate_2))]
	private static bool Director2(IntPtr cPtr, IntPtr in_state)
	{
		NavigationCubeOperator obj = ((NavigationCubeOperator)Operator.FindCachedObject(cPtr));
		return obj.OnMouseUp((new MouseState(in_state, false)));
	}

	private static System.Type[] methodTypes3 = new System.Type[] { typeof(MouseState) };
	public delegate bool NavigationCubeOperatorDelegate_3(IntPtr cPtr, IntPtr in_state);
	[MonoPInvokeCallback(typeof(NavigationCubeOperatorDelegate_3))]
	private static bool Director3(IntPtr cPtr, IntPtr in_state)
	{
		NavigationCubeOperator obj = ((NavigationCubeOperator)Operator.FindCachedObject(cPtr));
		return obj.OnMouseMove((new MouseState(in_state, false)));
	}

	private static System.Type[] methodTypes4 = new System.Type[] { typeof(TouchState) };
	public delegate bool NavigationCubeOperatorDelegate_4(IntPtr cPtr, IntPtr in_state);
	[MonoPInvokeCallback(typeof(NavigationCubeOperatorDelegate_4))]
	private static bool Director4(IntPtr cPtr, IntPtr in_state)
	{
		NavigationCubeOperator obj = ((NavigationCubeOperator)Operator.FindCachedObject(cPtr));
		return obj.OnTouchDown((new TouchState(in_state, false)));
	}

	private static System.Type[] methodTypes5 = new System.Type[] { typeof(TouchState) };
	public delegate bool NavigationCubeOperatorDelegate_5(IntPtr cPtr, IntPtr in_state);
	[MonoPInvokeCallback(typeof(NavigationCubeOperatorDelegate_5))]
	private static bool Director5(IntPtr cPtr, IntPtr in_state)
	{
		NavigationCubeOperator obj = ((NavigationCubeOperator)Operator.FindCachedObject(cPtr));
		return obj.OnTouchUp((new TouchState(in_state, false)));
	}

	private static System.Type[] methodTypes6 = new System.Type[] { typeof(TouchState) };
	public delegate bool NavigationCubeOperatorDelegate_6(IntPtr cPtr, IntPtr in_state);
	[MonoPInvokeCallback(typeof(NavigationCubeOperatorDelegate_6))]
	private static bool Director6(IntPtr cPtr, IntPtr in_state)
	{
		NavigationCubeOperator obj = ((NavigationCubeOperator)Operator.FindCachedObject(cPtr));
		return obj.OnTouchMove((new TouchState(in_state, false)));
	}

	private static System.Type[] methodTypes7 = new System.Type[] { typeof(View) };
	public delegate void NavigationCubeOperatorDelegate_7(IntPtr cPtr, IntPtr in_attached_view);
	[MonoPInvokeCallback(typeof(NavigationCubeOperatorDelegate_7))]
	private static void Director7(IntPtr cPtr, IntPtr in_attached_view)
	{
		NavigationCubeOperator obj = ((NavigationCubeOperator)Operator.FindCachedObject(cPtr));
		// The `View` is wrapped without ownership, as with the input-state directors, so the
		// native view is left alone.
		obj.OnViewAttached((new View(in_attached_view, false)));
	}

	private static System.Type[] methodTypes8 = new System.Type[] { typeof(View) };
	public delegate void NavigationCubeOperatorDelegate_8(IntPtr cPtr, IntPtr in_attached_view);
	[MonoPInvokeCallback(typeof(NavigationCubeOperatorDelegate_8))]
	private static void Director8(IntPtr cPtr, IntPtr in_attached_view)
	{
		NavigationCubeOperator obj = ((NavigationCubeOperator)Operator.FindCachedObject(cPtr));
		obj.OnViewDetached((new View(in_attached_view, false)));
	}

	private static System.Type[] methodTypes9 = new System.Type[] {};
	public delegate void NavigationCubeOperatorDelegate_9(IntPtr cPtr);
	[MonoPInvokeCallback(typeof(NavigationCubeOperatorDelegate_9))]
	private static void Director9(IntPtr cPtr)
	{
		NavigationCubeOperator obj = ((NavigationCubeOperator)Operator.FindCachedObject(cPtr));
		obj.OnModelAttached();
	}

	private static System.Type[] methodTypes10 = new System.Type[] {};
	public delegate Type NavigationCubeOperatorDelegate_10(IntPtr cPtr);
	[MonoPInvokeCallback(typeof(NavigationCubeOperatorDelegate_10))]
	private static Type Director10(IntPtr cPtr)
	{
		NavigationCubeOperator obj = ((NavigationCubeOperator)Operator.FindCachedObject(cPtr));
		return obj.ObjectType();
	}

	private static System.Type[] methodTypes11 = new System.Type[] { typeof(Operator) };
	public delegate void NavigationCubeOperatorDelegate_11(IntPtr cPtr, IntPtr in_that);
	[MonoPInvokeCallback(typeof(NavigationCubeOperatorDelegate_11))]
	private static void Director11(IntPtr cPtr, IntPtr in_that)
	{
		NavigationCubeOperator obj = ((NavigationCubeOperator)Operator.FindCachedObject(cPtr));
		// `NewCachedObject` builds a managed `Operator` for the other native pointer without
		// taking ownership. `Assign` then receives that object.
		obj.Assign((Operator.NewCachedObject(in_that, false)));
	}

	private static System.Type[] methodTypes12 = new System.Type[] { typeof(Operator) };
	public delegate bool NavigationCubeOperatorDelegate_12(IntPtr cPtr, IntPtr in_that);
	[MonoPInvokeCallback(typeof(NavigationCubeOperatorDelegate_12))]
	private static bool Director12(IntPtr cPtr, IntPtr in_that)
	{
		NavigationCubeOperator obj = ((NavigationCubeOperator)Operator.FindCachedObject(cPtr));
		// Compares against a borrowed managed wrapper for the other native operator, as built by
		// `NewCachedObject`.
		return obj.Equals((Operator.NewCachedObject(in_that, false)));
	}

	private static System.Type[] methodTypes13 = new System.Type[] { typeof(MouseState) };
	public delegate bool NavigationCubeOperatorDelegate_13(IntPtr cPtr, IntPtr in_state);
	[MonoPInvokeCallback(typeof(NavigationCubeOperatorDelegate_13))]
	private static bool Director13(IntPtr cPtr, IntPtr in_state)
	{
		NavigationCubeOperator obj = ((NavigationCubeOperator)Operator.FindCachedObject(cPtr));
		return obj.OnMouseWheel((new MouseState(in_state, false)));
	}

	private static System.Type[] methodTypes14 = new System.Type[] { typeof(MouseState) };
	public delegate bool NavigationCubeOperatorDelegate_14(IntPtr cPtr, IntPtr in_state);
	[MonoPInvokeCallback(typeof(NavigationCubeOperatorDelegate_14))]
	private static bool Director14(IntPtr cPtr, IntPtr in_state)
	{
		NavigationCubeOperator obj = ((NavigationCubeOperator)Operator.FindCachedObject(cPtr));
		return obj.OnMouseEnter((new MouseState(in_state, false)));
	}

	private static System.Type[] methodTypes15 = new System.Type[] { typeof(MouseState) };
	public delegate bool NavigationCubeOperatorDelegate_15(IntPtr cPtr, IntPtr in_state);
	[MonoPInvokeCallback(typeof(NavigationCubeOperatorDelegate_15))]
	private static bool Director15(IntPtr cPtr, IntPtr in_state)
	{
		NavigationCubeOperator obj = ((NavigationCubeOperator)Operator.FindCachedObject(cPtr));
		return obj.OnMouseLeave((new MouseState(in_state, false)));
	}

	private static System.Type[] methodTypes16 = new System.Type[] { typeof(KeyboardState) };
	public delegate bool NavigationCubeOperatorDelegate_16(IntPtr cPtr, IntPtr in_state);
	[MonoPInvokeCallback(typeof(NavigationCubeOperatorDelegate_16))]
	private static bool Director16(IntPtr cPtr, IntPtr in_state)
	{
		NavigationCubeOperator obj = ((NavigationCubeOperator)Operator.FindCachedObject(cPtr));
		return obj.OnKeyDown((new KeyboardState(in_state, false)));
	}

	private static System.Type[] methodTypes17 = new System.Type[] { typeof(KeyboardState) };
	public delegate bool NavigationCubeOperatorDelegate_17(IntPtr cPtr, IntPtr in_state);
	[MonoPInvokeCallback(typeof(NavigationCubeOperatorDelegate_17))]
	private static bool Director17(IntPtr cPtr, IntPtr in_state)
	{
		NavigationCubeOperator obj = ((NavigationCubeOperator)Operator.FindCachedObject(cPtr));
		return obj.OnKeyUp((new KeyboardState(in_state, false)));
	}

	private static System.Type[] methodTypes18 = new System.Type[] { typeof(string) };
	public delegate bool NavigationCubeOperatorDelegate_18(IntPtr cPtr, string in_text);
	[MonoPInvokeCallback(typeof(NavigationCubeOperatorDelegate_18))]
	private static bool Director18(IntPtr cPtr, string in_text)
	{
		NavigationCubeOperator obj = ((NavigationCubeOperator)Operator.FindCachedObject(cPtr));
		// The text arrives already marshalled by the runtime into a managed string, using the
		// delegate's default string marshalling.
		return obj.OnTextInput(in_text);
	}

	private static System.Type[] methodTypes19 = new System.Type[] { typeof(TimerTickEvent) };
	public delegate bool NavigationCubeOperatorDelegate_19(IntPtr cPtr, IntPtr in_event);
	[MonoPInvokeCallback(typeof(NavigationCubeOperatorDelegate_19))]
	private static bool Director19(IntPtr cPtr, IntPtr in_event)
	{
		NavigationCubeOperator obj = ((NavigationCubeOperator)Operator.FindCachedObject(cPtr));
		return obj.OnTimerTick((new TimerTickEvent(in_event, false)));
	}

	private static System.Type[] methodTypes20 = new System.Type[] {};
	public delegate void NavigationCubeOperatorDelegate_20(IntPtr cPtr);
	[MonoPInvokeCallback(typeof(NavigationCubeOperatorDelegate_20))]
	private static void Director20(IntPtr cPtr)
	{
		NavigationCubeOperator obj = ((NavigationCubeOperator)Operator.FindCachedObject(cPtr));
		obj.OnModelDetached();
	}

	private static System.Type[] methodTypes21 = new System.Type[] { typeof(MouseState) };
	public delegate bool NavigationCubeOperatorDelegate_21(IntPtr cPtr, IntPtr in_state);
	[MonoPInvokeCallback(typeof(NavigationCubeOperatorDelegate_21))]
	private static bool Director21(IntPtr cPtr, IntPtr in_state)
	{
		NavigationCubeOperator obj = ((NavigationCubeOperator)Operator.FindCachedObject(cPtr));
		return obj.IsMouseTriggered((new MouseState(in_state, false)));
	}

	private static System.Type[] methodTypes22 = new System.Type[] {};
	public delegate Type NavigationCubeOperatorDelegate_22(IntPtr cPtr);
	[MonoPInvokeCallback(typeof(NavigationCubeOperatorDelegate_22))]
	private static Type Director22(IntPtr cPtr)
	{
		NavigationCubeOperator obj = ((NavigationCubeOperator)Operator.FindCachedObject(cPtr));
		return obj.Type();
	}

	private static System.Type[] methodTypes23 = new System.Type[] {};
	public delegate bool NavigationCubeOperatorDelegate_23(IntPtr cPtr);
	[MonoPInvokeCallback(typeof(NavigationCubeOperatorDelegate_23))]
	private static bool Director23(IntPtr cPtr)
	{
		NavigationCubeOperator obj = ((NavigationCubeOperator)Operator.FindCachedObject(cPtr));
		return obj.Empty();
	}

	private static System.Type[] methodTypes24 = new System.Type[] {};
	public delegate void NavigationCubeOperatorDelegate_24(IntPtr cPtr);
	[MonoPInvokeCallback(typeof(NavigationCubeOperatorDelegate_24))]
	private static void Director24(IntPtr cPtr)
	{
		NavigationCubeOperator obj = ((NavigationCubeOperator)Operator.FindCachedObject(cPtr));
		obj.Reset();
	}



	/// <summary>
	/// Returns the class identifier the native side reports for the non-director form of this
	/// operator.
	/// </summary>
	protected internal override IntPtr GetNonDirectorClassID()
	{
		return RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeOperator_nondirector_classid();
	}
}
} 
