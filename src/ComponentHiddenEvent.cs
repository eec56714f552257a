/*
 * The parameterless constructor asks native code for a new event and binds this wrapper to it as
 * owner. Only then does it throw any error that the native call left pending.
 */
namespace RALTERIX {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Event raised when a component is hidden.
/// </summary>
public class ComponentHiddenEvent : Event {

  internal ComponentHiddenEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public ComponentHiddenEvent() : this(IntPtr.Zero, false) {
    IntPtr tmp = RALTERIX_pinvoke_sprk.RALTERIX_ComponentHiddenEvent_ComponentHiddenEvent_0();
    rebind(tmp, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

}

}
