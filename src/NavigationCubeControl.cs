/*
 * Wraps a native navigation-cube control created for a View, and exposes its location, position,
 * offsets, visibility, interactivity, size, material palette and face text. Every call passes cptr
 * to a P/Invoke entry point and then rethrows any exception the native side left pending. Setters
 * return this, so calls can be chained on one control. Getters read values back through out
 * parameters or returned native strings, which are copied into managed memory and released. Unlike
 * the event wrappers, construction connects no callbacks; the constructors only create and rebind
 * the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace RALTERIX {
public class NavigationCubeControl : SprocketControl {
  /// <summary>
  /// Adopts an existing native pointer; the ownership flag goes to the base and is later consulted
  /// by Dispose.
  /// </summary>
  internal NavigationCubeControl(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected internal override void deleteCptr() {
    RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeControl_delete(cptr);
  }

  /// <summary>
  /// Finalization runs the same Dispose logic, so an owned native control is still deleted if the
  /// caller never disposes it.
  /// </summary>
  ~NavigationCubeControl() { Dispose(); }
  public override void Dispose() {
    // Locking serializes Dispose with the finalizer. Clearing cMemOwn before deleteCptr and
    // zeroing the handle afterwards means later calls delete nothing.
    lock(this) {
      if( cptr.Handle != IntPtr.Zero ) {
        if( cMemOwn ) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppression and base disposal happen on every call, even when the handle was already zero.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// A null view returns early, leaving a control with a zero handle. Otherwise the new native
  /// object is bound as owned before the pending-exception check.
  /// </summary>
  public NavigationCubeControl(View in_view) : this(IntPtr.Zero, false) {
    if (in_view == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeControl_NavigationCubeControl_0(Object.getCPtr(in_view, false));
    base.rebind(cPtr, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }
  public NavigationCubeControl(NavigationCubeControl in_that) : this(IntPtr.Zero, false) {
    if (in_that == null) return;
    // The copy is made natively from the source's handle, and this wrapper owns the result.
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeControl_NavigationCubeControl_1(Object.getCPtr(in_that, false));
    base.rebind(cPtr, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }
  public override Type ObjectType() {
    Type ret = RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeControl_ObjectType(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }

  /// <summary>
  /// The three SetLocation overloads send a location plus rectangle plus offsets, a location plus
  /// rectangle, or a location alone. The structs are by-value parameters passed by ref, so native
  /// code sees copies and the caller's variables stay unchanged.
  /// </summary>
  public NavigationCubeControl SetLocation(NavigationCubeControl.Location in_location, Rectangle in_rectangle, IntRectangle in_offsets) {
    RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeControl_SetLocation_0(cptr, in_location, ref in_rectangle, ref in_offsets);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return this;
  }
  public NavigationCubeControl SetLocation(NavigationCubeControl.Location in_location, Rectangle in_rectangle) {
    RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeControl_SetLocation_1(cptr, in_location, ref in_rectangle);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return this;
  }
  public NavigationCubeControl SetLocation(NavigationCubeControl.Location in_location) {
    RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeControl_SetLocation_2(cptr, in_location);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return this;
  }
  public NavigationCubeControl.Location GetLocation() {
    // The native integer is cast directly to Location. The cast does not check range, so a value
    // outside 0–4 would come back as an unnamed enum value.
    NavigationCubeControl.Location ret = (NavigationCubeControl.Location)RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeControl_GetLocation(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }
  /// <summary>
  /// Sets the rectangle alone; the offsets are left to SetPositionOffsets, and SetLocation can send
  /// both at once.
  /// </summary>
  public NavigationCubeControl SetPosition(Rectangle in_rectangle) {
    RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeControl_SetPosition(cptr, ref in_rectangle);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return this;
  }
  public Rectangle GetPosition() {
    Rectangle ret;
    // Native code fills the out struct directly; no managed conversion happens in between.
    RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeControl_GetPosition(cptr, out ret);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }
  public NavigationCubeControl SetPositionOffsets(IntRectangle in_offsets) {
    RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeControl_SetPositionOffsets(cptr, ref in_offsets);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return this;
  }
  public IntRectangle GetPositionOffsets() {
    IntRectangle ret;
    RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeControl_GetPositionOffsets(cptr, out ret);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }
  public NavigationCubeControl SetVisibility(bool in_visibility) {
    RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeControl_SetVisibility(cptr, in_visibility);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return this;
  }
  public bool GetVisibility() {
    bool ret = RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeControl_GetVisibility(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }
  public NavigationCubeControl SetTextVisibility(bool in_text_visibility) {
    RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeControl_SetTextVisibility(cptr, in_text_visibility);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return this;
  }
  public bool GetTextVisibility() {
    bool ret = RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeControl_GetTextVisibility(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }
  public NavigationCubeControl SetMaterialPalette(string in_material_palette) {
    RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeControl_SetMaterialPalette(cptr, in_material_palette);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return this;
  }
  /// <summary>
  /// The returned pointer is wrapped as owned, copied to a managed string, and released before any
  /// pending error is thrown.
  /// </summary>
  public string GetMaterialPalette() {
    string ret;
    IntPtr materialPalettePtr;
    RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeControl_GetMaterialPalette(cptr, out materialPalettePtr);
    InternalString materialPaletteString = new InternalString(materialPalettePtr, true);
    ret = materialPaletteString.ToString();
    materialPaletteString.Dispose();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }
  public NavigationCubeControl SetInteractivity(bool in_interactivity) {
    RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeControl_SetInteractivity(cptr, in_interactivity);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return this;
  }
  public bool GetInteractivity() {
    bool ret = RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeControl_GetInteractivity(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }
  public NavigationCubeControl SetSize(float in_size) {
    RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeControl_SetSize(cptr, in_size);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return this;
  }
  public float GetSize() {
    float ret = RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeControl_GetSize(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }
  public NavigationCubeControl SetText(string in_back_string, string in_top_string, string in_left_string, string in_front_string, string in_bottom_string, string in_right_string, TextAttributeKit in_text_attributes, string[] in_fallback_fonts) {
    // in_fallback_fonts.Length is read to pass the count, so a null array throws
    // NullReferenceException before the native call. Callers with no fallback fonts use the
    // seven-argument overload instead.
    RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeControl_SetText_0(cptr, in_back_string, in_top_string, in_left_string, in_front_string, in_bottom_string, in_right_string, Object.getCPtr(in_text_attributes, false), in_fallback_fonts, in_fallback_fonts.Length);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return this;
  }
  public NavigationCubeControl SetText(string in_back_string, string in_top_string, string in_left_string, string in_front_string, string in_bottom_string, string in_right_string, TextAttributeKit in_text_attributes) {
    // Same six face strings and attribute kit, but without a fallback font list or count.
    RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeControl_SetText_1(cptr, in_back_string, in_top_string, in_left_string, in_front_string, in_bottom_string, in_right_string, Object.getCPtr(in_text_attributes, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return this;
  }
  public NavigationCubeControl SetMaterialPaletteAndText(string in_material_palette, string in_back_string, string in_top_string, string in_left_string, string in_front_string, string in_bottom_string, string in_right_string, TextAttributeKit in_text_attributes, string[] in_fallback_fonts) {
    // Sets the palette and all six face texts in one native call. The fallback array and its
    // length are passed together as in SetText.
    RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeControl_SetMaterialPaletteAndText_0(cptr, in_material_palette, in_back_string, in_top_string, in_left_string, in_front_string, in_bottom_string, in_right_string, Object.getCPtr(in_text_attributes, false), in_fallback_fonts, in_fallback_fonts.Length);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return this;
  }
  public NavigationCubeControl SetMaterialPaletteAndText(string in_material_palette, string in_back_string, string in_top_string, string in_left_string, string in_front_string, string in_bottom_string, string in_right_string, TextAttributeKit in_text_attributes) {
    RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeControl_SetMaterialPaletteAndText_1(cptr, in_material_palette, in_back_string, in_top_string, in_left_string, in_front_string, in_bottom_string, in_right_string, Object.getCPtr(in_text_attributes, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return this;
  }
  public bool GetText(out string out_back_string, out string out_top_string, out string out_left_string, out string out_front_string, out string out_bottom_string, out string out_right_string, out TextAttributeKit out_text_attributes, out string[] out_fallback_fonts) {
    // An empty kit is created first so native code can fill it through its handle.
    out_text_attributes = new TextAttributeKit();
    bool ret; 
    IntPtr backStringPtr, topStringPtr, leftStringPtr, frontStringPtr, bottomStringPtr, rightStringPtr, fallbackFontsPtr;
    ret = RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeControl_GetText(cptr, out backStringPtr, out topStringPtr, out leftStringPtr, out frontStringPtr, out bottomStringPtr, out rightStringPtr, Object.getCPtr(out_text_attributes, false), out fallbackFontsPtr);
    // The pending-exception check comes before any string is unpacked, so on failure no native
    // string pointers are wrapped or released here.
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    // Each face string is wrapped as owned, copied and disposed in turn, in the same back, top,
    // left, front, bottom, right order as the parameters.
    InternalString backString = new InternalString(backStringPtr, true);
    out_back_string = backString.ToString();
    backString.Dispose();
    InternalString topString = new InternalString(topStringPtr, true);
    out_top_string = topString.ToString();
    topString.Dispose();
    InternalString leftString = new InternalString(leftStringPtr, true);
    out_left_string = leftString.ToString();
    leftString.Dispose();
    InternalString frontString = new InternalString(frontStringPtr, true);
    out_front_string = frontString.ToString();
    frontString.Dispose();
    InternalString bottomString = new InternalString(bottomStringPtr, true);
    out_bottom_string = bottomString.ToString();
    bottomString.Dispose();
    InternalString rightString = new InternalString(rightStringPtr, true);
    out_right_string = rightString.ToString();
    rightString.Dispose();
    // If the filled kit reports a Type() different from its ObjectType(), it is replaced with the
    // object returned by RALTERIXInternalTypeCast.castObject.
    if (out_text_attributes.Type() != out_text_attributes.ObjectType()) out_text_attributes = (TextAttributeKit)RALTERIX.sprk.RALTERIXInternalTypeCast.castObject(out_text_attributes);
    // The fallback font list comes back as one owned native array; ShowArray copies it into a
    // managed string array before the array is disposed.
    UTF8Array fallbackFontsArray = new UTF8Array(fallbackFontsPtr, true);
    fallbackFontsArray.ShowArray(out out_fallback_fonts);
    fallbackFontsArray.Dispose();
    // The out values are assigned whether the native result is true or false, so callers should
    // check the returned bool before relying on them.
    return ret;
  }

  public SegmentKey GetSegmentKey() {
    // The key wraps the returned pointer with ownership true, so each call produces a new owning
    // SegmentKey.
    SegmentKey ret = new SegmentKey(RALTERIX_pinvoke_sprk.RALTERIX_NavigationCubeControl_GetSegmentKey(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }

  /// <summary>
  /// These fixed integer values are what SetLocation passes to native code and what GetLocation
  /// casts back.
  /// </summary>
  public enum Location : int {
    TopRight = 0,
    TopLeft = 1,
    BottomRight = 2,
    BottomLeft = 3,
    Custom = 4
  } 
}
}
