using System;
using System.Runtime.InteropServices;

namespace RALTERIX
{
#pragma warning disable 1591
	/*! \addtogroup Operators_Group
	 *  @{
	 */

	/*! \brief Orbit utility functions for implementing custom Orbit operators.
	*/
	public class OperatorUtility : System.IDisposable
	{
        /// <summary>
        /// Selects the plane that CalculateAngleOrbitOnPlane measures its angle in.
        /// </summary>
        public enum ProjectedPlane {
		Plane_XY,
		Plane_YZ,
		Plane_XZ
	}
		protected System.Runtime.InteropServices.HandleRef cptr;

		protected bool cMemOwn;

		internal OperatorUtility(System.IntPtr cPtr, bool cMemoryOwn)
		{
			cMemOwn = cMemoryOwn;
			cptr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}
        /// <summary>
        /// Deletes the previously owned native object, if any, before adopting the new handle.
        /// Ownership then follows cMemoryOwn.
        /// </summary>
        internal void rebind(System.IntPtr in_cptr, bool cMemoryOwn)
        {
            if (cptr.Handle != System.IntPtr.Zero && cMemOwn)
                deleteCptr();
            cMemOwn = cMemoryOwn;
            cptr = new System.Runtime.InteropServices.HandleRef(this, in_cptr);
        }

		/// <summary>
		/// A null wrapper maps to a zero handle. With takeCMemoryOwn, the caller takes over
		/// deletion and this wrapper will no longer delete the native object.
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef getCPtr(OperatorUtility obj, bool takeCMemoryOwn = false)
		{
			if (obj != null)
			{
				if (takeCMemoryOwn)
					obj.cMemOwn = false;
				return obj.cptr;
			}
			else
				return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		}

		protected internal virtual void deleteCptr()
		{
			RALTERIX_pinvoke_sprk.RALTERIX_OperatorUtility_delete(cptr);
		}

		~OperatorUtility()
		{
			Dispose();
		}

		/// <summary>
		/// Repeat calls do nothing. Ownership is cleared before the delete, and the handle is
		/// zeroed afterwards.
		/// </summary>
		public virtual void Dispose()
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
					cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
				}
				System.GC.SuppressFinalize(this);
			}
		}

	  //! Applies the standard arcball mouse to sphere algorithm to allow mouse
		//! input to more closely manipulate the model in the view.
		/*!
			\remarks
			\li The function determines if the passed mouse point is outside or on the circle used by the \ref OrbitControls to make rotations.
			\li It then maps the points either onto, or inside the circle onto a disc.
			\li The z-component is then added creating a unit sphere normal vector.
		*/
		public static void ScreenToSphereMousePoint (Point in_pt, out Vector out_vec)
		{
			// in_pt is a by-value copy, so passing it by ref never changes the caller's Point.
			RALTERIX_pinvoke_sprk.RALTERIX_OperatorUtility_ScreenToSphereMousePoint(ref in_pt, out out_vec);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}

			//! Computes an arc angle about an axis and plane used as a low level function by the orbit and constrained orbit operators.
		public static float CalculateAngleOrbitOnPlane (Vector axis, OperatorUtility.ProjectedPlane plane)
		{
			float returnValue = RALTERIX_pinvoke_sprk.RALTERIX_OperatorUtility_CalculateAngleOrbitOnPlane(ref axis, plane);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			return returnValue;
		}


      //! Generates an OperatorUtility.
		public OperatorUtility()  : this(System.IntPtr.Zero, false)
		{
			// The wrapper starts with a zero, unowned handle and then adopts the new native object
			// as owned.
			System.IntPtr ptr = RALTERIX_pinvoke_sprk.RALTERIX_OperatorUtility_OperatorUtility_0();
			rebind(ptr, true);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}

			//! Construct an OperatorUtility using an OperatorUtility.
			/*! \param in_that
			A reference to the OperatorUtility to be used. */
		public OperatorUtility (OperatorUtility in_that)  : this(System.IntPtr.Zero, false)
		{
			if (in_that == null)
				return;
			System.IntPtr ptr = RALTERIX_pinvoke_sprk.RALTERIX_OperatorUtility_OperatorUtility_1(OperatorUtility.getCPtr(in_that));
			rebind(ptr, true);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}
	}
	/*! @} */ //end of group
#pragma warning restore 1591
}
