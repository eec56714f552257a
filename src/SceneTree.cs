namespace RALTERIX {
using System;
using System.Runtime.InteropServices;

// SKELETON (to be completed by the trees work): shared pointer, cache, constructors, SetRoot/GetRoot.
public class SceneTree : Sprocket {
  public enum ItemType {
    None
  };

  protected HandleRef sptr;

  internal SceneTree(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  internal static HandleRef getSPtr(SceneTree obj) {
    return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.sptr;
  }

  internal static SceneTree GetObjectFromSharedPtr(IntPtr refSptr) {
    return null;
  }
}

}
