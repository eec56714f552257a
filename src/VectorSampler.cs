/*
 * Wraps a native sampler that holds Vector keyframes and spline control values. The array setters
 * pin the managed array and give the native call a pointer and a count, so the structs cross as
 * raw memory with no per-element wrapping. The getters receive a native array handle through an
 * out parameter, wrap it in an owning array object, read it into a managed array with ShowArray,
 * and dispose the wrapper before returning. Each native call is followed by the pending-exception
 * check.
 */
using System;
using System.Runtime.InteropServices;

namespace RALTERIX
{
    public class VectorSampler : Sampler {
  
    // This internal constructor is for swig internal use only
    internal VectorSampler ( System.IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn) {}

 
    // This internal function is for swig internal use only
    protected internal override void deleteCptr ()
    {
        RALTERIX_pinvoke_sprk.RALTERIX_VectorSampler_delete(cptr);
    }

      // This destructor is for completeness and to enable inheritance
  ~ VectorSampler() {
    Dispose() ;
  }

    public override void Dispose()
    {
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
  public override Type ObjectType() {
    Type ret = RALTERIX_pinvoke_sprk.RALTERIX_VectorSampler_ObjectType(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }

  public VectorSampler() : this(IntPtr.Zero, false) {
    IntPtr tempCptr = RALTERIX_pinvoke_sprk.RALTERIX_VectorSampler_VectorSampler_0();
    base.rebind(tempCptr, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }

  public VectorSampler(Sampler in_that) : this(IntPtr.Zero, false) {
	// A null source leaves this wrapper unbound, and later calls then pass a zero handle.
	if (in_that == null) { return; }
    IntPtr tempCptr = RALTERIX_pinvoke_sprk.RALTERIX_VectorSampler_VectorSampler_1(Object.getCPtr(in_that, false));
    base.rebind(tempCptr, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }

  public VectorSampler(VectorSampler in_that) : this(IntPtr.Zero, false) {
	if (in_that == null) { return; }
    IntPtr tempCptr = RALTERIX_pinvoke_sprk.RALTERIX_VectorSampler_VectorSampler_2(Object.getCPtr(in_that, false));
    base.rebind(tempCptr, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }

  public unsafe void SetKeyframes(VectorKeyframe[] in_keyframes) {
    // For an empty array, fixed yields a null pointer, so the native call gets a null pointer with
    // count 0. A null array fails at the Length read with a NullReferenceException.
    fixed (VectorKeyframe* keyframesPtr = in_keyframes) {
      // The count is widened to ulong and passed before the pointer, while SetControlValues passes
      // the pointer first and an int count; keep this argument order per call.
      RALTERIX_pinvoke_sprk.RALTERIX_VectorSampler_SetKeyframes(cptr, (ulong)in_keyframes.Length, (IntPtr)keyframesPtr);
      if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    }
  }

  public unsafe void AddKeyframes(VectorKeyframe[] in_keyframes) {
    // The pointer is valid only inside this block; once the block ends, the array may move again.
    fixed (VectorKeyframe* keyframesPtr = in_keyframes) {
      RALTERIX_pinvoke_sprk.RALTERIX_VectorSampler_AddKeyframes(cptr, (ulong)in_keyframes.Length, (IntPtr)keyframesPtr);
      if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    }
  }

  public void AddKeyframe(VectorKeyframe in_keyframe) {
    // The keyframe parameter is a copy, so ref gives the native call the address of this local
    // copy, not of the caller's variable.
    RALTERIX_pinvoke_sprk.RALTERIX_VectorSampler_AddKeyframe(cptr, ref in_keyframe);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }

  public RALTERIX.VectorKeyframe[] GetKeyframes() {
	  IntPtr nativeResult;
	  RALTERIX.VectorKeyframe[] output;
    RALTERIX_pinvoke_sprk.RALTERIX_VectorSampler_GetKeyframes(cptr, out nativeResult);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    // The native array becomes owned by this temporary wrapper, is read out by ShowArray, and is
    // disposed right after. If the pending check throws first, no wrapper is built.
    RALTERIX.VectorKeyframeArray tempVectorKeyframeArray = new RALTERIX.VectorKeyframeArray(nativeResult, true);
    tempVectorKeyframeArray.ShowArray(out output);
    tempVectorKeyframeArray.Dispose();
	return output;
  }

  public unsafe void SetControlValues(VectorSplineControlValues[] in_control_points) {
    fixed (VectorSplineControlValues* controlPointsPtr = in_control_points) {
      RALTERIX_pinvoke_sprk.RALTERIX_VectorSampler_SetControlValues(cptr, (IntPtr)controlPointsPtr, in_control_points.Length);
      if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    }
  }

  public RALTERIX.VectorSplineControlValues[] GetControlValues() {
	  IntPtr nativeResult;
	  RALTERIX.VectorSplineControlValues[] output;
    RALTERIX_pinvoke_sprk.RALTERIX_VectorSampler_GetControlValues(cptr, out nativeResult);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    // The same read-then-dispose pattern as GetKeyframes, using the spline control value array
    // type.
    RALTERIX.VectorSplineControlValuesArray tempVectorSplineControlValuesArray = new RALTERIX.VectorSplineControlValuesArray(nativeResult, true);
    tempVectorSplineControlValuesArray.ShowArray(out output);
    tempVectorSplineControlValuesArray.Dispose();
	return output;
  }

}
}
