/*
 * Releases the native Sampler behind this wrapper, whether from the finalizer or from an explicit
 * Dispose. The locked teardown deletes the object only when this wrapper owns it, zeroes the
 * handle, and then passes on to the base Dispose.
 */
using System;
using System.Runtime.InteropServices;


namespace RALTERIX {
    public partial class Sampler : Sprocket {

        internal Sampler(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        protected internal override void deleteCptr() {
            RALTERIX_pinvoke_sprk.RALTERIX_Sampler_delete(cptr);
        }

        ~Sampler() {
            Dispose();
        }

        public override void Dispose() {
            lock (this) {
                if (cptr.Handle != global::System.IntPtr.Zero) {
                    if (cMemOwn) {
                        cMemOwn = false;
                        deleteCptr();
                    }

                    // With a zero handle, any later Dispose or finalizer run skips the delete.
                    cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
    }
}
