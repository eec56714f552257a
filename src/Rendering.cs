/*
 * Wraps a native Rendering object by holding its pointer in a HandleRef together with an ownership
 * flag. The native object is deleted on Dispose or finalization only while that flag is set.
 * rebind and getCPtr are the ways callers replace the pointer or take it over.
 */
using System;
using System.Runtime.InteropServices;


namespace RALTERIX {
	/// Rendering class.
	public class Rendering : IDisposable {
		protected HandleRef cptr;
		protected bool cMemOwn;

		internal Rendering(IntPtr cPtr, bool cMemoryOwn) {
			cMemOwn = cMemoryOwn;
			// HandleRef keeps this wrapper alive until a platform call that uses it returns.
			cptr = new HandleRef(this, cPtr);
		}

		internal void rebind(IntPtr in_cptr, bool cMemoryOwn) {
			// An owned old pointer is deleted before it is replaced; an unowned one is just
			// dropped.
			if (cptr.Handle != IntPtr.Zero && cMemOwn)
				deleteCptr();
			cMemOwn = cMemoryOwn;
			cptr = new HandleRef(this, in_cptr);
		}

		internal static HandleRef getCPtr(Rendering obj, bool takeCMemoryOwn = false) {
			if (obj != null) {
				// Passing true hands ownership to the caller: this wrapper clears its flag and
				// will no longer delete the object, though it keeps the handle.
				if (takeCMemoryOwn)
					obj.cMemOwn = false;
				return obj.cptr;
			}
			return new HandleRef(null, IntPtr.Zero);
		}

		protected internal virtual void deleteCptr() {
			RALTERIX_pinvoke_sprk.RALTERIX_Rendering_delete(cptr);
		}

		~Rendering() {
			Dispose();
		}

		public virtual void Dispose() {
			lock (this) {
				if (cptr.Handle != IntPtr.Zero) {
					// Ownership is cleared before deleting, and the handle is zeroed afterward, so
					// a later Dispose or finalizer run does nothing.
					if (cMemOwn) {
						cMemOwn = false;
						deleteCptr();
					}

					cptr = new HandleRef(null, IntPtr.Zero);
				}
				GC.SuppressFinalize(this);
			}
		}

		/// Copy Constructor
		///
		/// @param[in] in_that Object from which to copy.
		public Rendering(Rendering in_that) : this(IntPtr.Zero, false) {
			// A null source leaves this copy with a zero, unowned handle.
			if (in_that == null) return;
			IntPtr ret_val = RALTERIX_pinvoke_sprk.RALTERIX_Rendering_Rendering(getCPtr(in_that));
			rebind(ret_val, true);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
		}

		//enum Rendering::Mode
		/// RALTERIX Shading modes.
		/// Key enum value is in parentheses
		public enum Mode {
			/// (SH_GOURAUD)
			Gouraud,
			/// (SH_GOURAUD_WITH_LINES)
			GouraudWithLines,
			/// (SH_FLAT)
			Flat,
			/// (SH_FLAT_WITH_LINES)
			FlatWithLines,
			/// (SH_PHONG)
			Phong,
			/// (SH_PHONG_WITH_LINES)
			PhongWithLines,
			/// (SH_HIDDEN_LINE)
			HiddenLine,
			/// (SH_FAST_HIDDEN_LINE)
			FastHiddenLine,
			/// (SH_WIREFRAME)
			Wireframe,
			/// (SH_DEFAULT)
			Default = Phong
		}
	}
}
