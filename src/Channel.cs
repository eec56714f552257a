/*
 * Wraps a native Channel sprocket and exposes its target KeyPath, its Sampler, its name and its
 * ChannelType, and lets the sampler be replaced. Equality is decided by native Equals, while
 * hashing scrambles the hash of the instance ID. It registers no callbacks.
 */
using System;
using System.Runtime.InteropServices;

namespace RALTERIX {
public class Channel : Sprocket {
  internal Channel(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected internal override void deleteCptr() {
    RALTERIX_pinvoke_sprk.RALTERIX_Channel_delete(cptr);
  }

  ~Channel() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (cptr.Handle != IntPtr.Zero) {
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override RALTERIX.Type ObjectType() {
    RALTERIX.Type ret = RALTERIX_pinvoke_sprk.RALTERIX_Channel_ObjectType(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  public Channel() : this(IntPtr.Zero, false) {
    IntPtr ptr = RALTERIX_pinvoke_sprk.RALTERIX_Channel_Channel_0();
    rebind(ptr, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public Channel(Channel in_that) : this(IntPtr.Zero, false) {
    if (in_that == null) return;
    IntPtr ptr = RALTERIX_pinvoke_sprk.RALTERIX_Channel_Channel_1(RALTERIX.Object.getCPtr(in_that));
    rebind(ptr, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  /// <summary>
  /// Passes both native pointers to native Assign; this wrapper keeps its own handle and ownership.
  /// </summary>
  public void Assign(Channel in_that) {
    RALTERIX_pinvoke_sprk.RALTERIX_Channel_Assign(cptr, RALTERIX.Object.getCPtr(in_that));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  /// <summary>
  /// A null or non-Channel object is unequal; otherwise the typed overload decides through native
  /// Equals.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null) return false;
    Channel cobj = obj as Channel;
    if ((object)cobj == null) return false;
    return Equals(cobj);
  }
  public static bool operator !=(Channel a, Channel b) {
    return !(a == b);
  }

  /// <summary>
  /// Operands that are the same reference, including two nulls, are equal; exactly one null is
  /// unequal; otherwise Equals decides.
  /// </summary>
  public static bool operator ==(Channel a, Channel b) {
    if ((object)a == (object)b) return true;
    if ((object)a == null || (object)b == null) return false;
    return a.Equals(b);
  }

  /// <summary>
  /// Mixes the hash of GetInstanceID with shifts, xors, an add and a multiply. Shift binds tighter
  /// than xor, so the first step is key ^ 61 ^ (key &gt;&gt; 16). On int, &gt;&gt; keeps the sign
  /// bit, and in the default unchecked context the multiply wraps rather than throwing.
  /// </summary>
  public override int GetHashCode() {
    int key = GetInstanceID().GetHashCode();
  
    key = key ^ 61 ^ key >> 16;
    key = key + (key << 3);
    key = key ^ key >> 4;
    key = key * 0x27d4eb2d;
    key = key ^ key >> 15;
    return key;
  }

  public bool Equals(Channel in_that) {
    bool ret = RALTERIX_pinvoke_sprk.RALTERIX_Channel_Equals(cptr, RALTERIX.Object.getCPtr(in_that));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  /// <summary>
  /// The KeyPath here and the Sampler below are wrappers that own their native results.
  /// </summary>
  public RALTERIX.KeyPath GetTarget() {
    RALTERIX.KeyPath ret = new RALTERIX.KeyPath(RALTERIX_pinvoke_sprk.RALTERIX_Channel_GetTarget(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  public RALTERIX.Sampler GetSampler() {
    RALTERIX.Sampler ret = new RALTERIX.Sampler(RALTERIX_pinvoke_sprk.RALTERIX_Channel_GetSampler(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  /// <summary>
  /// The native string is taken as owned, converted, then disposed before the pending-exception
  /// check, so it is freed even if that check throws.
  /// </summary>
  public string GetName() {
    string ret;
    IntPtr out_str;
    RALTERIX_pinvoke_sprk.RALTERIX_Channel_GetName(cptr, out out_str);
    RALTERIX.InternalString internal_ret = new RALTERIX.InternalString(out_str, true);
    ret = internal_ret.ToString();
    internal_ret.Dispose();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  /// <summary>
  /// The values are explicit, and native GetChannelType returns this enum type directly, so
  /// renumbering a member changes which native code it matches.
  /// </summary>
  public enum ChannelType : int { Translation = 0, Rotation = 1, Scale = 2, Color = 3, Opacity = 4, CameraPosition = 5, CameraTarget = 6, CameraUp = 7 }
  public RALTERIX.Channel.ChannelType GetChannelType() {
    RALTERIX.Channel.ChannelType ret = RALTERIX_pinvoke_sprk.RALTERIX_Channel_GetChannelType(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  public void SetSampler(RALTERIX.Sampler sampler) {
    RALTERIX_pinvoke_sprk.RALTERIX_Channel_SetSampler(cptr, RALTERIX.Object.getCPtr(sampler));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

}
}
