/*
 * Wraps a native view in the Sprocket hierarchy: each method passes cptr and its arguments to a
 * native entry point, then rethrows any error left in the pending-exception slot. Object getters
 * build new wrappers that own the returned native handle. Array getters read a native array
 * through a temporary owning wrapper that is disposed before returning. The camera-fitting methods
 * return this so calls can chain. Equality is decided natively, while the hash is mixed from the
 * instance ID. Operators go into Operator's cache before they are handed over, and are removed
 * again if the native call fails.
 */
using System;
using System.Runtime.InteropServices;

namespace RALTERIX
{
    public class View : Sprocket {
  
    // This internal constructor is for swig internal use only
    internal View ( System.IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn) {}

 
    // This internal function is for swig internal use only
    protected internal override void deleteCptr ()
    {
        RALTERIX_pinvoke_sprk.RALTERIX_View_delete(cptr);
    }

      // This destructor is for completeness and to enable inheritance
  ~ View() {
    Dispose() ;
  }

    public override void Dispose()
    {
        // Locking on this serialises concurrent Dispose calls on the same wrapper.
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

  public View() : this(IntPtr.Zero, false) {
    IntPtr tempCptr = RALTERIX_pinvoke_sprk.RALTERIX_View_View_0();
    base.rebind(tempCptr, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }

  public View(View that) : this(IntPtr.Zero, false) {
	// This uses View's operator ==, which returns true on reference equality before any native
	// call, so a null source ends construction here with the wrapper unbound.
	if (that == null) { return; }
    IntPtr tempCptr = RALTERIX_pinvoke_sprk.RALTERIX_View_View_1(Object.getCPtr(that, false));
    base.rebind(tempCptr, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }

  public View(SprocketControl in_ctrl) : this(IntPtr.Zero, false) {
	// The cast to object makes this a plain reference test that skips any overloaded == on the
	// control type.
	if ((object)in_ctrl == null) { return; }
    IntPtr tempCptr = RALTERIX_pinvoke_sprk.RALTERIX_View_View_2(Object.getCPtr(in_ctrl, false));
    base.rebind(tempCptr, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }

  public override Type ObjectType() {
    Type ret = RALTERIX_pinvoke_sprk.RALTERIX_View_ObjectType(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }

  public void Delete() {
    // This is a native operation on the view; it leaves this wrapper's handle and ownership
    // unchanged, so Dispose still runs its own release later.
    RALTERIX_pinvoke_sprk.RALTERIX_View_Delete(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }

  public void Assign(View in_that) {
    RALTERIX_pinvoke_sprk.RALTERIX_View_Assign(cptr, Object.getCPtr(in_that, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }

		public override bool Equals(object obj) 
		{
           // Only another View can be equal; null or any other type returns false before the
           // native comparison runs.
           if (obj == null)
				return false;
			View p = obj as View;
			// The cast to object tests the reference without going through View's operator ==.
			if ((object)p == null)
				return false;

			return Equals(p);
		}

	public static bool operator == (View a, View b) 
		{
		// If both are null, or both are same instance, return true.
		if (System.Object.ReferenceEquals(a, b))
		{
		    return true;
		}

		// If one is null, but not both, return false.
		if (((object)a == null) || ((object)b == null))
		{
		    return false;
		}

		// Both sides are live wrappers here, so two distinct wrapper objects are judged by the
		// native comparison in Equals(View), not by identity.
		return a.Equals(b);
		}
		
	public static bool operator != (View a, View b)
		{
			return !(a == b);
		}
			
      public override int GetHashCode()
      {
         // Starts from the hash of the instance ID, then mixes its bits with XORs, shifts and a
         // multiply; in int arithmetic the multiply wraps on overflow and >> copies the sign bit.
         // For a start value of 0 the steps give 61, then 549, then 519 before the multiply.
         int val = GetInstanceID().GetHashCode();
         val = (val ^ 61) ^ (val >> 16);
         val = val + (val << 3);
         val = val ^ (val >> 4);
         val = val * 0x27d4eb2d;
         val = val ^ (val >> 15);
         return val;
      }
  public bool Equals(View in_that) {
    // Equals(object) and both operators end here, with the result coming from the native
    // comparison of the two handles.
    bool ret = RALTERIX_pinvoke_sprk.RALTERIX_View_Equals(cptr, Object.getCPtr(in_that, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }

  public string GetName() {
	  IntPtr nativeResult;
	  string output;
    RALTERIX_pinvoke_sprk.RALTERIX_View_GetName(cptr, out nativeResult);
    // Unlike the other getters, the native string is wrapped, converted and disposed before the
    // pending check, so its handle is released even when the call then throws.
    InternalString tempInternalString = new InternalString(nativeResult, true);
    output = tempInternalString.ToString();
    tempInternalString.Dispose();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
	return output;
  }

  public View ComputeFitWorldCamera(out CameraKit out_camera) {
    // A fresh kit is created first so that its handle can go to the native call, which is why
    // out_camera is set before the call.
    out_camera = new CameraKit();
    RALTERIX_pinvoke_sprk.RALTERIX_View_ComputeFitWorldCamera_0(cptr, Object.getCPtr(out_camera, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    // If the filled kit reports an object type other than its wrapper type, castObject replaces it
    // with a wrapper of the matching type. Returning this lets calls chain.
    if (out_camera.Type() != out_camera.ObjectType()) out_camera = (CameraKit)RALTERIX.sprk.RALTERIXInternalTypeCast.castObject(out_camera);
		return this;
  }

  public View ComputeFitWorldCamera(SegmentKey in_segment, out CameraKit out_camera) {
    out_camera = new CameraKit();
    RALTERIX_pinvoke_sprk.RALTERIX_View_ComputeFitWorldCamera_1(cptr, Object.getCPtr(in_segment, false), Object.getCPtr(out_camera, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    if (out_camera.Type() != out_camera.ObjectType()) out_camera = (CameraKit)RALTERIX.sprk.RALTERIXInternalTypeCast.castObject(out_camera);
		return this;
  }

  public View ComputeFitWorldCamera(BoundingKit in_bounding, out CameraKit out_camera) {
    out_camera = new CameraKit();
    RALTERIX_pinvoke_sprk.RALTERIX_View_ComputeFitWorldCamera_2(cptr, Object.getCPtr(in_bounding, false), Object.getCPtr(out_camera, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    if (out_camera.Type() != out_camera.ObjectType()) out_camera = (CameraKit)RALTERIX.sprk.RALTERIXInternalTypeCast.castObject(out_camera);
		return this;
  }

  public View ComputeFitWorldCamera(SegmentKey in_segment, MatrixKit in_transform, out CameraKit out_camera) {
    out_camera = new CameraKit();
    // A transform's handle comes from MatrixKit.getCPtr rather than Object.getCPtr; the overloads
    // differ only in which of segment, bounding kit and transform they pass.
    RALTERIX_pinvoke_sprk.RALTERIX_View_ComputeFitWorldCamera_3(cptr, Object.getCPtr(in_segment, false), MatrixKit.getCPtr(in_transform, false), Object.getCPtr(out_camera, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    if (out_camera.Type() != out_camera.ObjectType()) out_camera = (CameraKit)RALTERIX.sprk.RALTERIXInternalTypeCast.castObject(out_camera);
		return this;
  }

  public View ComputeFitWorldCamera(BoundingKit in_bounding, MatrixKit in_transform, out CameraKit out_camera) {
    out_camera = new CameraKit();
    RALTERIX_pinvoke_sprk.RALTERIX_View_ComputeFitWorldCamera_4(cptr, Object.getCPtr(in_bounding, false), MatrixKit.getCPtr(in_transform, false), Object.getCPtr(out_camera, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    if (out_camera.Type() != out_camera.ObjectType()) out_camera = (CameraKit)RALTERIX.sprk.RALTERIXInternalTypeCast.castObject(out_camera);
		return this;
  }

  public View FitWorld() {
    // The FitWorld overloads take the same inputs as ComputeFitWorldCamera but have no out camera,
    // and return this so calls can chain.
    RALTERIX_pinvoke_sprk.RALTERIX_View_FitWorld_0(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
		return this;
  }

  public View FitWorld(SegmentKey in_segment) {
    RALTERIX_pinvoke_sprk.RALTERIX_View_FitWorld_1(cptr, Object.getCPtr(in_segment, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
		return this;
  }

  public View FitWorld(BoundingKit in_bounding) {
    RALTERIX_pinvoke_sprk.RALTERIX_View_FitWorld_2(cptr, Object.getCPtr(in_bounding, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
		return this;
  }

  public View FitWorld(SegmentKey in_segment, MatrixKit in_transform) {
    RALTERIX_pinvoke_sprk.RALTERIX_View_FitWorld_3(cptr, Object.getCPtr(in_segment, false), MatrixKit.getCPtr(in_transform, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
		return this;
  }

  public View FitWorld(BoundingKit in_bounding, MatrixKit in_transform) {
    RALTERIX_pinvoke_sprk.RALTERIX_View_FitWorld_4(cptr, Object.getCPtr(in_bounding, false), MatrixKit.getCPtr(in_transform, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
		return this;
  }

  public void AttachModel(Model in_model) {
    RALTERIX_pinvoke_sprk.RALTERIX_View_AttachModel(cptr, Object.getCPtr(in_model, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }

  public void DetachModel() {
    RALTERIX_pinvoke_sprk.RALTERIX_View_DetachModel(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }

  public Model GetAttachedModel() {
    // Each call wraps the returned handle in a new owning Model built before the pending check, so
    // repeated calls give distinct wrapper objects.
    Model ret = new Model(RALTERIX_pinvoke_sprk.RALTERIX_View_GetAttachedModel(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }

  public IncludeKey GetAttachedModelIncludeLink() {
    // As with the model, a new owning IncludeKey is built on every call.
    IncludeKey ret = new IncludeKey(RALTERIX_pinvoke_sprk.RALTERIX_View_GetAttachedModelIncludeLink(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }

  public void SetRenderingMode(RALTERIX.Rendering.Mode in_mode) {
    RALTERIX_pinvoke_sprk.RALTERIX_View_SetRenderingMode(cptr, in_mode);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }

  public RALTERIX.Rendering.Mode GetRenderingMode() {
    RALTERIX.Rendering.Mode ret = RALTERIX_pinvoke_sprk.RALTERIX_View_GetRenderingMode(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }

  public void SetOperators(Operator[] in_operators) {
    // The operators enter Operator's cache before the native call, and the failure branch below
    // removes them again, so after a failure the cache holds none of this batch.
    Operator.StoreCachedObjects (in_operators, true);
    IntPtr[] cptrArray;
    // ToCptrArray fills a temporary handle array for the native call; DeleteCptrsInArray releases
    // its entries on both the failure and the success path, so they last only for this call.
    OperatorPtrArray.ToCptrArray (in_operators, out cptrArray);
    RALTERIX_pinvoke_sprk.RALTERIX_View_SetOperators(cptr, cptrArray, in_operators.Length);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { 
      OperatorPtrArray.DeleteCptrsInArray(cptrArray);
      Operator.RemoveCachedObjects(in_operators);
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); 
    }
   OperatorPtrArray.DeleteCptrsInArray (cptrArray);
  }

  public void SetOperator(Operator in_operator) {
    Operator.StoreCachedObject (in_operator, true);
    // A single operator is passed through getSPtr with no temporary array, so only its cache entry
    // has to be undone on failure.
    RALTERIX_pinvoke_sprk.RALTERIX_View_SetOperator(cptr, Operator.getSPtr(in_operator));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { 
      Operator.RemoveCachedObject(in_operator);
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); 
    }
  }

  public OperatorControl GetOperatorControl() {
    // Each control getter returns a new owning wrapper around the handle from the native call,
    // built before the pending check.
    OperatorControl ret = new OperatorControl(RALTERIX_pinvoke_sprk.RALTERIX_View_GetOperatorControl(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }

  public AnimationControl GetAnimationControl() {
    AnimationControl ret = new AnimationControl(RALTERIX_pinvoke_sprk.RALTERIX_View_GetAnimationControl(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }

  public NavigationCubeControl GetNavigationCubeControl() {
    NavigationCubeControl ret = new NavigationCubeControl(RALTERIX_pinvoke_sprk.RALTERIX_View_GetNavigationCubeControl(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }

  public AxisTriadControl GetAxisTriadControl() {
    AxisTriadControl ret = new AxisTriadControl(RALTERIX_pinvoke_sprk.RALTERIX_View_GetAxisTriadControl(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }

  public SegmentKey GetSegmentKey() {
    SegmentKey ret = new SegmentKey(RALTERIX_pinvoke_sprk.RALTERIX_View_GetSegmentKey(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }

  public SegmentKey GetModelOverrideSegmentKey() {
    SegmentKey ret = new SegmentKey(RALTERIX_pinvoke_sprk.RALTERIX_View_GetModelOverrideSegmentKey(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }

  public PortfolioKey GetPortfolioKey() {
    PortfolioKey ret = new PortfolioKey(RALTERIX_pinvoke_sprk.RALTERIX_View_GetPortfolioKey(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }

  public void SetSimpleShadow(bool in_state, float in_percent_offset) {
    // The overload with an offset and the state-only one call separate native entry points; the
    // native side sets the offset used by the state-only form.
    RALTERIX_pinvoke_sprk.RALTERIX_View_SetSimpleShadow_0(cptr, in_state, in_percent_offset);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }

  public void SetSimpleShadow(bool in_state) {
    RALTERIX_pinvoke_sprk.RALTERIX_View_SetSimpleShadow_1(cptr, in_state);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }

  public bool GetSimpleShadow() {
    bool ret = RALTERIX_pinvoke_sprk.RALTERIX_View_GetSimpleShadow(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }

  public void SetSimpleReflection(bool in_state, float in_percent_offset) {
    RALTERIX_pinvoke_sprk.RALTERIX_View_SetSimpleReflection_0(cptr, in_state, in_percent_offset);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }

  public void SetSimpleReflection(bool in_state) {
    RALTERIX_pinvoke_sprk.RALTERIX_View_SetSimpleReflection_1(cptr, in_state);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }

  public bool GetSimpleReflection() {
    bool ret = RALTERIX_pinvoke_sprk.RALTERIX_View_GetSimpleReflection(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }

  /// <summary>
  /// The Update forms map to separate native entry points: no arguments, a type, or a type with a
  /// time limit. UpdateWithNotifier mirrors them but returns an owning notifier wrapper.
  /// </summary>
  public void Update() {
    RALTERIX_pinvoke_sprk.RALTERIX_View_Update_0(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }

  public void Update(RALTERIX.Window.UpdateType in_type, double in_time_limit) {
    RALTERIX_pinvoke_sprk.RALTERIX_View_Update_1_0(cptr, in_type, in_time_limit);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }

  public void Update(RALTERIX.Window.UpdateType in_type) {
    RALTERIX_pinvoke_sprk.RALTERIX_View_Update_1_1(cptr, in_type);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }

  public UpdateNotifier UpdateWithNotifier() {
    UpdateNotifier ret = new UpdateNotifier(RALTERIX_pinvoke_sprk.RALTERIX_View_UpdateWithNotifier_0(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }

  public UpdateNotifier UpdateWithNotifier(RALTERIX.Window.UpdateType in_type, double in_time_limit) {
    UpdateNotifier ret = new UpdateNotifier(RALTERIX_pinvoke_sprk.RALTERIX_View_UpdateWithNotifier_1_0(cptr, in_type, in_time_limit), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }

  public UpdateNotifier UpdateWithNotifier(RALTERIX.Window.UpdateType in_type) {
    UpdateNotifier ret = new UpdateNotifier(RALTERIX_pinvoke_sprk.RALTERIX_View_UpdateWithNotifier_1_1(cptr, in_type), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }

  public void SmoothTransition(CameraKit in_camera_kit, double in_duration) {
    // The overloads with and without a duration reach distinct native calls, and the camera kit is
    // passed by handle.
    RALTERIX_pinvoke_sprk.RALTERIX_View_SmoothTransition_0(cptr, Object.getCPtr(in_camera_kit, false), in_duration);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }

  public void SmoothTransition(CameraKit in_camera_kit) {
    RALTERIX_pinvoke_sprk.RALTERIX_View_SmoothTransition_1(cptr, Object.getCPtr(in_camera_kit, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }

  public RALTERIX.Key[] GetNavigationKeys() {
	  IntPtr nativeResult;
	  RALTERIX.Key[] output;
    RALTERIX_pinvoke_sprk.RALTERIX_View_GetNavigationKeys(cptr, out nativeResult);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    // The native key array is owned by a temporary SprkKeyArray, read out through ShowArray and
    // released before returning, as in the other array getters.
    SprkKeyArray tempSprkKeyArray = new SprkKeyArray(nativeResult, true);
    tempSprkKeyArray.ShowArray(out output);
    tempSprkKeyArray.Dispose();
	return output;
  }

  public Layout[] GetOwningLayouts() {
	  IntPtr nativeResult;
	  Layout[] output;
    RALTERIX_pinvoke_sprk.RALTERIX_View_GetOwningLayouts(cptr, out nativeResult);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    // Layouts follow the same pattern through a temporary LayoutArray.
    LayoutArray tempLayoutArray = new LayoutArray(nativeResult, true);
    tempLayoutArray.ShowArray(out output);
    tempLayoutArray.Dispose();
	return output;
  }

}
}
