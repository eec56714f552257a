using System;
using System.Runtime.InteropServices;

namespace RALTERIX
{
#pragma warning disable 1591
	/*! \addtogroup Operators_Group
	 *  @{
	 */

	/*! \class RALTERIX::QuaternionSampler
		\brief Interpolates and keeps track of current animated Quaternion value.
		\see FloatKeyframe, PointKeyframe, RGBColorKeyframe, BoolKeyframe, RGBAColorKeyframe, ColorSampler, Interpolate
	 */
	public class QuaternionSampler : Sampler
	{
		/// <summary>
		/// Wraps an existing native sampler handle. cMemoryOwn decides whether this wrapper deletes
		/// it.
		/// </summary>
		internal QuaternionSampler(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}

		protected internal override void deleteCptr()
		{
			RALTERIX_pinvoke_sprk.RALTERIX_QuaternionSampler_delete(cptr);
		}

		~QuaternionSampler()
		{
			Dispose();
		}

		/// <summary>
		/// Releases this level's native handle under the lock, then calls Sampler.Dispose. Repeat
		/// calls find a zero handle and delete nothing.
		/// </summary>
		public override void Dispose()
		{
			lock(this)
			{
				if (cptr.Handle != System.IntPtr.Zero)
				{
					if (cMemOwn)
					{
						cMemOwn = false;
						deleteCptr();
					}
					cptr = new HandleRef(null, System.IntPtr.Zero);
				}
				System.GC.SuppressFinalize(this);
				base.Dispose();
			}
		}

			//! Returns the type of this object as an RALTERIX::Type enumeration, useful for quickly determining the type of a pointer to a base class.
		public override Type ObjectType ()
		{
			Type returnValue = RALTERIX_pinvoke_sprk.RALTERIX_QuaternionSampler_ObjectType(cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			return returnValue;
		}


        //! Constructs an empty QuaternionSampler.
		public QuaternionSampler ()  : this(System.IntPtr.Zero, false)
		{
			System.IntPtr ptr = RALTERIX_pinvoke_sprk.RALTERIX_QuaternionSampler_QuaternionSampler_0();
			// Bound as owned before the error check, so the native sampler stays with this wrapper
			// if the check throws.
			rebind(ptr, true);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}

			//! Construct a QuaternionSampler using a Sampler.
			/*! \param in_that
			A reference to the Sampler to be used. */
		public QuaternionSampler (Sampler in_that)  : this(System.IntPtr.Zero, false)
		{
			// A null source gives an empty, unowned wrapper instead of throwing.
			if (in_that == null)
				return;
			System.IntPtr ptr = RALTERIX_pinvoke_sprk.RALTERIX_QuaternionSampler_QuaternionSampler_1(Sampler.getCPtr(in_that));
			rebind(ptr, true);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}

			//! Construct a QuaternionSampler using a QuaternionSampler.
			/*! \param in_that
			A reference to the QuaternionSampler to be used. */
		public QuaternionSampler (QuaternionSampler in_that)  : this(System.IntPtr.Zero, false)
		{
			if (in_that == null)
				return;
			System.IntPtr ptr = RALTERIX_pinvoke_sprk.RALTERIX_QuaternionSampler_QuaternionSampler_2(QuaternionSampler.getCPtr(in_that));
			rebind(ptr, true);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}

			//! Replaces all current Keyframes with a second set of keyframes.
			/*! \param in_keyframes
			The array of new keyframes to be used by the sampler. */
		public void SetKeyframes (QuaternionKeyframe[] in_keyframes)
		{
			// in_keyframes must not be null, because its Length is read before pinning.
			ulong in_keyframes_size = (ulong)in_keyframes.Length;
			unsafe
			{
				// The array is pinned only inside this block, so the pointer is valid only for the
				// native call. An empty array pins to a null pointer with a size of 0.
				fixed (QuaternionKeyframe* in_keyframes_ptr = in_keyframes)
				{
					RALTERIX_pinvoke_sprk.RALTERIX_QuaternionSampler_SetKeyframes(cptr, in_keyframes_size, (System.IntPtr)in_keyframes_ptr);
					if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
					{
						throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
					}
				}
			}
		}

			//! Adds a set of new keyframes to the current set.
			/*! \param in_keyframes
			The array of new keyframes to be used by the sampler. */
		public void AddKeyframes (QuaternionKeyframe[] in_keyframes)
		{
			ulong in_keyframes_size = (ulong)in_keyframes.Length;
			unsafe
			{
				fixed (QuaternionKeyframe* in_keyframes_ptr = in_keyframes)
				{
					RALTERIX_pinvoke_sprk.RALTERIX_QuaternionSampler_AddKeyframes(cptr, in_keyframes_size, (System.IntPtr)in_keyframes_ptr);
					if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
					{
						throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
					}
				}
			}
		}

			//! Adds a new keyframe.
			/*! \param in_keyframe
			A keyframe value to be added. */
		public void AddKeyframe (QuaternionKeyframe in_keyframe)
		{
			// The parameter is a local copy, so passing it by ref never alters the caller's
			// keyframe.
			RALTERIX_pinvoke_sprk.RALTERIX_QuaternionSampler_AddKeyframe(cptr, ref in_keyframe);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}

			//! Returns all current keyframes.
		public QuaternionKeyframe[] GetKeyframes ()
		{
			System.IntPtr out_keyframes_cptr;
			RALTERIX_pinvoke_sprk.RALTERIX_QuaternionSampler_GetKeyframes(cptr, out out_keyframes_cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
            QuaternionKeyframe[] out_keyframes;
            // The native result is wrapped as owned, copied into a managed array, and released
            // before returning.
            QuaternionKeyframeArray out_array = new QuaternionKeyframeArray(out_keyframes_cptr, true);
            out_array.ShowArray(out out_keyframes);
            out_array.Dispose();
			return out_keyframes;
		}

			//! Replaces all current control points with a second set of control points.
			/*! \param in_control_points
			The array of new control points to be used by the sampler. */
		public void SetControlValues (QuaternionSplineControlValues[] in_control_points)
		{
			// in_control_points must not be null. The count is passed as int, after the pointer,
			// unlike the keyframe calls.
			int in_control_points_size = in_control_points.Length;
			unsafe
			{
				// The pointer is valid only while the array is pinned here. An empty array gives a
				// null pointer with a count of 0.
				fixed (QuaternionSplineControlValues* in_control_points_ptr = in_control_points)
				{
					RALTERIX_pinvoke_sprk.RALTERIX_QuaternionSampler_SetControlValues(cptr, (System.IntPtr)in_control_points_ptr, in_control_points_size);
					if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
					{
						throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
					}
				}
			}
		}

			//! Returns all current control values.
		public QuaternionSplineControlValues[] GetControlValues ()
		{
			System.IntPtr out_values_cptr;
			RALTERIX_pinvoke_sprk.RALTERIX_QuaternionSampler_GetControlValues(cptr, out out_values_cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
            QuaternionSplineControlValues[] out_values;
            // The native array is owned by the wrapper and released once its values are copied
            // out.
            QuaternionSplineControlValuesArray out_array = new QuaternionSplineControlValuesArray(out_values_cptr, true);
            out_array.ShowArray(out out_values);
            out_array.Dispose();
			return out_values;
		}
	}
	/*! @} */ //end of group
#pragma warning restore 1591
}
