/*
 * Wraps a native RGBColorSampler. Each method passes the wrapped handle to a matching native entry
 * point, then checks the pending-exception flag and rethrows any native error as a managed
 * exception. Constructors start with a zero, unowned handle and rebind to the newly created native
 * object. Arrays going in are pinned for the native call, and arrays coming back arrive as native
 * handles that are wrapped, read into a managed array and disposed.
 */
using System;

namespace RALTERIX {
    /// RGBColorSampler class.
    /// Sampler type for RGBColors.
    public partial class RGBColorSampler : Sampler {
        /// ObjectType
        public override Type ObjectType() {
            Type value = RALTERIX_pinvoke_sprk.RALTERIX_RGBColorSampler_ObjectType(cptr);
            if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
            return value;
        }

        /// Default Constructor
        public RGBColorSampler() : this(IntPtr.Zero, false) {
            IntPtr ret_val = RALTERIX_pinvoke_sprk.RALTERIX_RGBColorSampler_RGBColorSampler_0();
            // The new pointer is bound as owned (true) before the pending check, so the wrapper
            // already holds it if the constructor then throws.
            rebind(ret_val, true);
            if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
        }

        /// Generic copy constructor
        /// @param[in] in_that Object from which to copy.
        public RGBColorSampler(Sampler in_that) : this(IntPtr.Zero, false) {
            // A null source leaves a zero, unowned handle instead of throwing.
            if (in_that == null) return;
            // This overload calls the _1 entry point for any Sampler, and the next one calls _2
            // for an RGBColorSampler, so the argument's static type picks the native copy path.
            IntPtr ret_val = RALTERIX_pinvoke_sprk.RALTERIX_RGBColorSampler_RGBColorSampler_1(Sampler.getCPtr(in_that));
            rebind(ret_val, true);
            if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
        }

        /// Specific copy constructor
        /// @param[in] in_that Object from which to copy.
        public RGBColorSampler(RGBColorSampler in_that) : this(IntPtr.Zero, false) {
            if (in_that == null) return;
            IntPtr ret_val = RALTERIX_pinvoke_sprk.RALTERIX_RGBColorSampler_RGBColorSampler_2(Sampler.getCPtr(in_that));
            rebind(ret_val, true);
            if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
        }

        /// Assigns a specific RGBColorKeyframe array to all the keyframes for this animation.
        /// All existing keyframes and their Times are discarded before setting the new values.
        public void SetKeyframes(RGBColorKeyframe[] in_keyframes) {
            // fixed keeps the array from moving while native code reads it. An empty array gives a
            // null pointer with a count of 0, and a null array throws NullReferenceException at
            // Length.
            unsafe{ fixed(RGBColorKeyframe * pAt_in_keyframes = in_keyframes){
                RALTERIX_pinvoke_sprk.RALTERIX_RGBColorSampler_SetKeyframes(cptr, (ulong)in_keyframes.Length, (IntPtr)pAt_in_keyframes);
            }}
            if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
        }

        /// Appends a set RGBColorKeyframe array to all the keyframes for this animation.
        /// If a conflicting keyframe time is detected this call will throw an exception.
        public void AddKeyframes(RGBColorKeyframe[] in_keyframes) {
            unsafe{ fixed(RGBColorKeyframe * pAt_in_keyframes = in_keyframes){
                RALTERIX_pinvoke_sprk.RALTERIX_RGBColorSampler_AddKeyframes(cptr, (ulong)in_keyframes.Length, (IntPtr)pAt_in_keyframes);
            }}
            if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
        }

        /// Appends a specific RGBColorKeyframe to this animation.
        public void AddKeyframe(RGBColorKeyframe in_keyframe) {
            // in_keyframe is a by-value copy, so passing it by ref never changes the caller's
            // struct.
            RALTERIX_pinvoke_sprk.RALTERIX_RGBColorSampler_AddKeyframe(cptr, ref in_keyframe);
            if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
        }

        /// Returns a copy of all RGBColorKeyframes in the sampler 
        public RGBColorKeyframe[] GetKeyframes() {
            IntPtr out_data_array_cptr;
            // The pending check runs before the returned handle is wrapped, so a failed call never
            // reaches the array wrapper.
            RALTERIX_pinvoke_sprk.RALTERIX_RGBColorSampler_GetKeyframes(cptr, out out_data_array_cptr);
            if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
            RGBColorKeyframe[] out_data_array;
            // true makes the wrapper own the returned native array. ShowArray fills the managed
            // result, and the wrapper is disposed before returning.
            RGBColorKeyframeArray out_data_array_Array = new RGBColorKeyframeArray(out_data_array_cptr, true);
            out_data_array_Array.ShowArray(out out_data_array);
            out_data_array_Array.Dispose();
            return out_data_array;
        }

        /// <summary>
        /// Here the count follows the pointer as an int, unlike SetKeyframes, which passes a ulong
        /// count first.
        /// </summary>
        public void SetControlValues(RGBColorSplineControlValues[] in_control_points) {
            unsafe{ fixed(RGBColorSplineControlValues * pAt_in_control_points = in_control_points){
                RALTERIX_pinvoke_sprk.RALTERIX_RGBColorSampler_SetControlValues(cptr, (IntPtr)pAt_in_control_points, in_control_points.Length);
            }}
            if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
        }

        /// <summary>
        /// Uses the same out-handle steps as GetKeyframes: check for a native error, wrap the array
        /// as owned, read it out, then dispose the wrapper.
        /// </summary>
        public RGBColorSplineControlValues[] GetControlValues() {
            IntPtr out_control_points_cptr;
            RALTERIX_pinvoke_sprk.RALTERIX_RGBColorSampler_GetControlValues(cptr, out out_control_points_cptr);
            if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
            RGBColorSplineControlValues[] out_control_points;
            RGBColorSplineControlValuesArray out_control_points_Array = new RGBColorSplineControlValuesArray(out_control_points_cptr, true);
            out_control_points_Array.ShowArray(out out_control_points);
            out_control_points_Array.Dispose();
            return out_control_points;
        }
    }
}
