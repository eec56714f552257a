namespace RALTERIX {
using System;

/// <summary>
/// Wrapper over a native animation of a model.
/// </summary>
public class Animation : Sprocket {
  internal Animation(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
}

/// <summary>
/// Wrapper over the animation control of a view.
/// </summary>
public class AnimationControl : SprocketControl {
  internal AnimationControl(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
}

/// <summary>
/// Wrapper over the axis triad control of a view.
/// </summary>
public class AxisTriadControl : SprocketControl {
  internal AxisTriadControl(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
}

/// <summary>
/// What a measurement measures.
/// </summary>
public enum MeasurementType : int {
  Unknown,
  Distance,
  Angle,
  Area
}

}
