/*
 * Wraps a native sampler of float keyframes and spline control values. Arrays going in are pinned
 * with fixed and passed as a pointer plus a count for the length of one native call. Arrays coming
 * out are copied from an owning native buffer through an array helper that is disposed afterward.
 * Construction and disposal follow the shared wrapper pattern.
 */
using System;
using System.Runtime.InteropServices;

namespace RALTERIX {
public class FloatSampler : Sampler {
  internal FloatSampler(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    RALTERIX_pinvoke_sprk.RALTERIX_FloatSampler_delete(cptr);
  }

  ~FloatSampler() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // cMemOwn is cleared before deleteCptr, so a later Dispose, such as the finalizer's, does
      // not delete the sampler again.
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

  public  override Type ObjectType() {
    Type result = RALTERIX_pinvoke_sprk.RALTERIX_FloatSampler_ObjectType(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return result;
  }

  public FloatSampler() : this(IntPtr.Zero, false) {
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_FloatSampler_FloatSampler_0();
    rebind(cPtr, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public FloatSampler(Sampler in_that) : this(IntPtr.Zero, false) {
    if (in_that == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_FloatSampler_FloatSampler_1(Sampler.getCPtr(in_that));
    rebind(cPtr, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public FloatSampler(FloatSampler in_that) : this(IntPtr.Zero, false) {
    if (in_that == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_FloatSampler_FloatSampler_2(Sampler.getCPtr(in_that));
    rebind(cPtr, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public unsafe void SetKeyframes(FloatKeyframe[] in_keyframes) {
    // The array stays pinned only inside this block, so the native call must be done with the
    // pointer before it returns. An empty array pins to a null pointer with a count of 0.
    fixed(FloatKeyframe* _in_keyframes = in_keyframes) {
      // The count comes first, as a ulong, then the pointer; SetControlValues below uses the
      // opposite order with an int count.
      RALTERIX_pinvoke_sprk.RALTERIX_FloatSampler_SetKeyframes(cptr, (ulong)in_keyframes.Length, new IntPtr((void*)_in_keyframes));
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  public unsafe void AddKeyframes(FloatKeyframe[] in_keyframes) {
    // Passes the array the same way as SetKeyframes and differs only in the native entry it calls.
    fixed(FloatKeyframe* _in_keyframes = in_keyframes) {
      RALTERIX_pinvoke_sprk.RALTERIX_FloatSampler_AddKeyframes(cptr, (ulong)in_keyframes.Length, new IntPtr((void*)_in_keyframes));
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  public void AddKeyframe(FloatKeyframe in_keyframe) {
    // Passing by ref gives the address of this method's own copy of the keyframe, so the caller's
    // value is never changed by the native side.
    RALTERIX_pinvoke_sprk.RALTERIX_FloatSampler_AddKeyframe(cptr, ref in_keyframe);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public FloatKeyframe[] GetKeyframes() {
    IntPtr buffer;
    RALTERIX_pinvoke_sprk.RALTERIX_FloatSampler_GetKeyframes(cptr, out buffer);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    FloatKeyframe[] result;
    // The helper takes ownership of the native buffer, and ShowArray copies the keyframes into a
    // managed array before the helper is disposed.
    FloatKeyframeArray resultArray = new FloatKeyframeArray(buffer, true);
    resultArray.ShowArray(out result);
    resultArray.Dispose();
    return result;
  }

  public unsafe void SetControlValues(FloatSplineControlValues[] in_control_points) {
    fixed(FloatSplineControlValues* _in_control_points = in_control_points) {
      RALTERIX_pinvoke_sprk.RALTERIX_FloatSampler_SetControlValues(cptr, new IntPtr((void*)_in_control_points), in_control_points.Length);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  public FloatSplineControlValues[] GetControlValues() {
    IntPtr buffer;
    RALTERIX_pinvoke_sprk.RALTERIX_FloatSampler_GetControlValues(cptr, out buffer);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    FloatSplineControlValues[] result;
    // Uses the same fetch, wrap, copy and dispose order as GetKeyframes, with the control-value
    // helper.
    FloatSplineControlValuesArray resultArray = new FloatSplineControlValuesArray(buffer, true);
    resultArray.ShowArray(out result);
    resultArray.Dispose();
    return result;
  }

}
}
