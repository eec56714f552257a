using System;


namespace RALTERIX {
	/// Sampler class.
	/// Base class for sampling keyframes to yield new values.
    public partial class Sampler : Sprocket {
		//enum Sampler::InterpolationType
		/// Specifies the interpolation type if a keyframe does not supply the necessary information for evaluation.
		public enum InterpolationType {
			/// Constant
			Constant,
			/// Linear
			Linear,
			/// Spherical Linear
			SphericalLinear,
			/// Spline
			Spline
		}

		/// ObjectType
        public override Type ObjectType() {
            Type value = RALTERIX_pinvoke_sprk.RALTERIX_Sampler_ObjectType(cptr);
            // Native failures surface only as a pending exception, so it must be checked after
            // every call before the result is used.
            if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
            return value;
		}
		
		/// Default Constructor
		///
		public Sampler() : this(IntPtr.Zero, false) {
			// The wrapper starts empty. rebind attaches the new native object as owned.
			IntPtr ret_val = RALTERIX_pinvoke_sprk.RALTERIX_Sampler_Sampler_0();
			rebind(ret_val, true);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
		}

		/// Copy Constructor
		///
		/// @param[in] in_that Object from which to copy.
		public Sampler(Sampler in_that) : this(IntPtr.Zero, false) {
			// A null source leaves this wrapper with a zero handle and does not throw.
			if (in_that == null) return;
			IntPtr ret_val = RALTERIX_pinvoke_sprk.RALTERIX_Sampler_Sampler_1(getCPtr(in_that));
			rebind(ret_val, true);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
		}

		/// Assignment Operator
		///
		/// @param[in] in_that Object from which to copy.
		public void Assign(Sampler in_that) {
			// A null in_that is passed as a zero handle.
			RALTERIX_pinvoke_sprk.RALTERIX_Sampler_Assign(cptr, getCPtr(in_that));
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
		}

		/// Equals (internal).
		///
		/// @param[in] obj Object with which to compare this instance.
		/// If <em> obj </em> is not of type the derived type of this object, this method returns false.
		/// @return  <b> True </b> if <em> obj </em> similar to this instance; otherwise, false.
		public override bool Equals(object obj) {
			if (obj == null) {
				return false;
			}

			// as also accepts derived wrappers such as RGBColorSampler. The comparison itself is
			// made on the native side.
			Sampler p = obj as Sampler;
			if ((object)p == null) {
				return false;
			}

			return Equals(p);
		}

		/// Equality Operator
		///
		/// @param[in] a First operand
		/// @param[in] b Second operand
		/// @return <b> True </b> if objects <em> a </em> and <em> b </em> refer to the same underlying C++ object; otherwise, false.
		public static bool operator== (Sampler a, Sampler b) {
			// If both are null, or both are same instance, return true.
			if (System.Object.ReferenceEquals(a, b)) {
				// This covers two nulls as well as one instance.
				return true;
			}

			// If one is null, but not both, return false.
			if (((object)a == null) || ((object)b == null)) {
				return false;
			}

			// Both operands are non-null here.
			return a.Equals(b);
		}

		/// Inequality Operator
		///
		/// @param[in] a First operand
		/// @param[in] b Second operand
		/// @return <b> True </b> if objects <em> a </em> and <em> b </em> refer to different underlying C++ objects; otherwise, false.
		public static bool operator !=(Sampler a, Sampler b) {
			return !(a == b);
		}

		/// GetHash
		///
		/// Override of GetHash()
		public override int GetHashCode() {
			// Mixes the instance ID hash so nearby IDs spread apart. The shifts on int are
			// arithmetic, and the multiply relies on unchecked overflow wrapping. For example, an
			// ID hashing to 0 becomes 61, then 549, then 519 before the multiply.
			int h = GetInstanceID().GetHashCode();

			h = h ^ 61 ^ (h >> 16);
			h = h + (h << 3);
			h = h ^ (h >> 4);
			h = h * 668265261;
			h = h ^ (h >> 15);
			return h;
		}

		/// Equals.
		///
		/// @param[in] in_that Object with which to compare this instance.
		/// @return  <b> True </b> if <em> in_that </em> is equivalent to this instance; otherwise, false.
		public bool Equals(Sampler in_that) {
			// A null in_that is passed as a zero handle, and the native side decides the result.
			bool value = RALTERIX_pinvoke_sprk.RALTERIX_Sampler_Equals(cptr, getCPtr(in_that));
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			return value;
		}

		/// Set the interpolation used for keyframes without duration or slope information.
		///
		/// @param[in] in_interpolation Interpolation type for samples.
		/// @see RALTERIX::Sampler::InterpolationType
		public void SetInterpolation(Sampler.InterpolationType in_interpolation) {
			// Applies to keyframes without duration or slope information. Native rejection
			// surfaces through the pending exception check.
			RALTERIX_pinvoke_sprk.RALTERIX_Sampler_SetInterpolation(cptr, in_interpolation);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
		}

		/// Get the interpolation used for keyframes without duration or slope information.
		///
		/// @return Interpolation type for samples.
		/// @see RALTERIX::Sampler::Interpolation
		public Sampler.InterpolationType GetInterpolation() {
			Sampler.InterpolationType value = RALTERIX_pinvoke_sprk.RALTERIX_Sampler_GetInterpolation(cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			return value;
		}
	}
}
