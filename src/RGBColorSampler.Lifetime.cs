/*
 * Releases the native RGBColorSampler behind this wrapper, whether from the finalizer or from an
 * explicit Dispose, and deletes it only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;


namespace RALTERIX {
	public partial class RGBColorSampler : Sampler {

		internal RGBColorSampler(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
		}

		protected internal override void deleteCptr() {
			RALTERIX_pinvoke_sprk.RALTERIX_RGBColorSampler_delete(cptr);
		}

		~RGBColorSampler() {
			Dispose();
		}

        public override void Dispose() {
            lock (this) {
                if (cptr.Handle != global::System.IntPtr.Zero) {
                    if (cMemOwn) {
                        cMemOwn = false;
                        deleteCptr();
                    }

                    cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }

                global::System.GC.SuppressFinalize(this);
                // The handle is already zero by now, so Sampler.Dispose skips its own delete and
                // the native object is freed once, through the RGBColorSampler delete call.
                base.Dispose();
			}
        }
    }
}
