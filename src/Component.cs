namespace RALTERIX {
using System;

/// <summary>
/// Wrapper over a native model component: a part of a CAD model, or the CAD model itself.
/// </summary>
public class Component : Sprocket {
  internal Component(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
}

}
