/*
 * Wraps a native event, either adopting a handle it is given or creating a new one.
 */
namespace RALTERIX {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Event raised when a view is deleted.
/// </summary>
public class ViewDeletedEvent : Event {

  internal ViewDeletedEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public ViewDeletedEvent() : this(IntPtr.Zero, false) {
    IntPtr tmp = RALTERIX_pinvoke_sprk.RALTERIX_ViewDeletedEvent_ViewDeletedEvent_0();
    // Binds the new native event with ownership set, and only then checks for a pending native
    // exception and throws it.
    rebind(tmp, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

}

}
