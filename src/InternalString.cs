namespace RALTERIX {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// A UTF-8 string handed over by the native library. The owning wrapper frees the native buffer on
/// Dispose; a zero pointer reads as an empty string.
/// </summary>
public class InternalString : IDisposable {
  private IntPtr ptr;
  private bool own;

  public InternalString(IntPtr cPtr, bool cMemoryOwn) {
    ptr = cPtr;
    own = cMemoryOwn;
  }

  public override string ToString() {
    return ptr == IntPtr.Zero ? "" : Marshal.PtrToStringUTF8(ptr);
  }

  ~InternalString() {
    Dispose();
  }

  public void Dispose() {
    lock(this) {
      if (ptr != IntPtr.Zero && own)
        RALTERIX_pinvoke_sprk.RALTERIX_free(ptr);
      ptr = IntPtr.Zero;
      GC.SuppressFinalize(this);
    }
  }
}

}
