/*
 * Holds the native entry points that every wrapper class calls, and keeps no state of its own.
 * Objects cross as HandleRef, which keeps the owning wrapper alive until the call returns. Text
 * and arrays produced natively come back as raw out IntPtr values that the marshaler neither
 * converts nor frees. A failure can be left as a pending exception, which the ComponentHiddenEvent
 * constructor checks right after its call. Overloads share a stem with suffixes; within a two-part
 * group such as _1_0 and _1_1, each later suffix takes fewer arguments than the one before.
 */
using System;
using System.Runtime.InteropServices;

namespace RALTERIX
{
    /// <summary>
    /// The native entry points of ralterix_sprk that the binding calls. Each managed name maps to
    /// the native export "CSharp_" + name.
    /// </summary>
    partial class RALTERIX_pinvoke_sprk
    {
        // A static constructor keeps the class from being beforefieldinit, so the exception
        // callbacks are registered before the first native call.
        static RALTERIX_pinvoke_sprk()
        {
        }
        /// <summary>
        /// The mouse and modifier values pass by reference, so native code gets their address
        /// rather than a copy. The new native operator comes back as a bare pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_AxisTriadOperator_AxisTriadOperator_0_0")]
        public static extern IntPtr RALTERIX_AxisTriadOperator_AxisTriadOperator_0_0(ref MouseButtons jarg1, ref ModifierKeys jarg2, bool jarg3);
        /// <summary>
        /// Same constructor without the modifier argument; the bool stays last.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_AxisTriadOperator_AxisTriadOperator_0_1")]
        public static extern IntPtr RALTERIX_AxisTriadOperator_AxisTriadOperator_0_1(ref MouseButtons jarg1, bool jarg2);
        /// <summary>
        /// Only the bool remains in this overload.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_AxisTriadOperator_AxisTriadOperator_0_2")]
        public static extern IntPtr RALTERIX_AxisTriadOperator_AxisTriadOperator_0_2(bool jarg1);
        /// <summary>
        /// Takes another operator by handle plus the bool. The result is a bare pointer with no
        /// owner attached; the code that wraps it decides ownership.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_AxisTriadOperator_AxisTriadOperator_1")]
        public static extern IntPtr RALTERIX_AxisTriadOperator_AxisTriadOperator_1(HandleRef jarg1, bool jarg2);
        /// <summary>
        /// The name comes back through an out IntPtr, so no string conversion or freeing happens
        /// during marshaling.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_AxisTriadOperator_ExplicitGetName")]
        public static extern void RALTERIX_AxisTriadOperator_ExplicitGetName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Passes the operator and the event by handle. The result crosses as a 4-byte BOOL, where
        /// any nonzero value reads as true.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_AxisTriadOperator_ExplicitOnMouseDown")]
        public static extern bool RALTERIX_AxisTriadOperator_ExplicitOnMouseDown(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same shape as the mouse-down entry: operator handle, event handle, BOOL result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_AxisTriadOperator_ExplicitOnMouseMove")]
        public static extern bool RALTERIX_AxisTriadOperator_ExplicitOnMouseMove(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Identical signature to OnMouseUp further down, reached through a separate export.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_AxisTriadOperator_ExplicitOnMouseUp")]
        public static extern bool RALTERIX_AxisTriadOperator_ExplicitOnMouseUp(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Touch handlers mirror the mouse handlers: two handles in, a BOOL back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_AxisTriadOperator_ExplicitOnTouchDown")]
        public static extern bool RALTERIX_AxisTriadOperator_ExplicitOnTouchDown(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Move variant of the touch handlers, same shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_AxisTriadOperator_ExplicitOnTouchMove")]
        public static extern bool RALTERIX_AxisTriadOperator_ExplicitOnTouchMove(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Up variant; both handles stay valid only until the call returns.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_AxisTriadOperator_ExplicitOnTouchUp")]
        public static extern bool RALTERIX_AxisTriadOperator_ExplicitOnTouchUp(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Returns nothing. The managed view wrapper is guaranteed alive only until this call
        /// returns.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_AxisTriadOperator_ExplicitOnViewAttached")]
        public static extern void RALTERIX_AxisTriadOperator_ExplicitOnViewAttached(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Counterpart of ExplicitGetName with the same out-pointer shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_AxisTriadOperator_GetName")]
        public static extern void RALTERIX_AxisTriadOperator_GetName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Takes the operator first and the event second; swapping them would still compile, since
        /// both are HandleRef.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_AxisTriadOperator_OnMouseDown")]
        public static extern bool RALTERIX_AxisTriadOperator_OnMouseDown(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same handle pair and BOOL result as OnMouseDown.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_AxisTriadOperator_OnMouseMove")]
        public static extern bool RALTERIX_AxisTriadOperator_OnMouseMove(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Pairs with ExplicitOnMouseUp above, same parameters.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_AxisTriadOperator_OnMouseUp")]
        public static extern bool RALTERIX_AxisTriadOperator_OnMouseUp(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Touch entry with the usual two handles and a BOOL result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_AxisTriadOperator_OnTouchDown")]
        public static extern bool RALTERIX_AxisTriadOperator_OnTouchDown(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same shape as OnTouchDown.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_AxisTriadOperator_OnTouchMove")]
        public static extern bool RALTERIX_AxisTriadOperator_OnTouchMove(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same shape as OnTouchDown.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_AxisTriadOperator_OnTouchUp")]
        public static extern bool RALTERIX_AxisTriadOperator_OnTouchUp(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Passes the view in by handle and returns nothing.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_AxisTriadOperator_OnViewAttached")]
        public static extern void RALTERIX_AxisTriadOperator_OnViewAttached(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Registers a static removal callback with no object handle. It takes the same
        /// Operator.RemoveCacheItemDelegate type as the Operator and NavigationCubeOperator
        /// registrations.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_AxisTriadOperator_RegisterCacheCallback")]
        public static extern void RALTERIX_AxisTriadOperator_RegisterCacheCallback(Operator.RemoveCacheItemDelegate jarg1);
        /// <summary>
        /// Passes twenty-five delegates in a fixed order after the object handle. Each becomes a
        /// function pointer that does not keep its delegate alive, so managed code must hold every
        /// one for as long as native code may call it.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_AxisTriadOperator_RegisterCallbacks")]
        public static extern void RALTERIX_AxisTriadOperator_RegisterCallbacks(HandleRef jarg1, AxisTriadOperator.AxisTriadOperatorDelegate_0 jarg2, AxisTriadOperator.AxisTriadOperatorDelegate_1 jarg3, AxisTriadOperator.AxisTriadOperatorDelegate_2 jarg4, AxisTriadOperator.AxisTriadOperatorDelegate_3 jarg5, AxisTriadOperator.AxisTriadOperatorDelegate_4 jarg6, AxisTriadOperator.AxisTriadOperatorDelegate_5 jarg7, AxisTriadOperator.AxisTriadOperatorDelegate_6 jarg8, AxisTriadOperator.AxisTriadOperatorDelegate_7 jarg9, AxisTriadOperator.AxisTriadOperatorDelegate_8 jarg10, AxisTriadOperator.AxisTriadOperatorDelegate_9 jarg11, AxisTriadOperator.AxisTriadOperatorDelegate_10 jarg12, AxisTriadOperator.AxisTriadOperatorDelegate_11 jarg13, AxisTriadOperator.AxisTriadOperatorDelegate_12 jarg14, AxisTriadOperator.AxisTriadOperatorDelegate_13 jarg15, AxisTriadOperator.AxisTriadOperatorDelegate_14 jarg16, AxisTriadOperator.AxisTriadOperatorDelegate_15 jarg17, AxisTriadOperator.AxisTriadOperatorDelegate_16 jarg18, AxisTriadOperator.AxisTriadOperatorDelegate_17 jarg19, AxisTriadOperator.AxisTriadOperatorDelegate_18 jarg20, AxisTriadOperator.AxisTriadOperatorDelegate_19 jarg21, AxisTriadOperator.AxisTriadOperatorDelegate_20 jarg22, AxisTriadOperator.AxisTriadOperatorDelegate_21 jarg23, AxisTriadOperator.AxisTriadOperatorDelegate_22 jarg24, AxisTriadOperator.AxisTriadOperatorDelegate_23 jarg25, AxisTriadOperator.AxisTriadOperatorDelegate_24 jarg26);
        /// <summary>
        /// Takes only the object handle; the HandleRef keeps the wrapper alive until the call is
        /// done.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_AxisTriadOperator_delete")]
        public static extern void RALTERIX_AxisTriadOperator_delete(HandleRef jarg1);
        /// <summary>
        /// Static and parameterless; it returns a bare pointer without needing any object.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_AxisTriadOperator_nondirector_classid")]
        public static extern IntPtr RALTERIX_AxisTriadOperator_nondirector_classid();
        /// <summary>
        /// Takes a plain IntPtr instead of a HandleRef, so no managed wrapper is kept alive during
        /// the call.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_AxisTriadOperator_rentalPtrGet")]
        public static extern IntPtr RALTERIX_AxisTriadOperator_rentalPtrGet(IntPtr jarg1);
        /// <summary>
        /// The parameterless constructor returns the new native object as a bare pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_BooleanMetadata_BooleanMetadata_0")]
        public static extern IntPtr RALTERIX_BooleanMetadata_BooleanMetadata_0();
        /// <summary>
        /// Builds from one existing object passed by handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_BooleanMetadata_BooleanMetadata_1")]
        public static extern IntPtr RALTERIX_BooleanMetadata_BooleanMetadata_1(HandleRef jarg1);
        /// <summary>
        /// Same single-handle shape as the _1 overload, through a separate export.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_BooleanMetadata_BooleanMetadata_2")]
        public static extern IntPtr RALTERIX_BooleanMetadata_BooleanMetadata_2(HandleRef jarg1);
        /// <summary>
        /// The string is marshaled as a temporary native copy that is freed when the call returns,
        /// so native code must copy it to keep it. The bool crosses as a 4-byte BOOL.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_BooleanMetadata_BooleanMetadata_3")]
        public static extern IntPtr RALTERIX_BooleanMetadata_BooleanMetadata_3(string jarg1, bool jarg2);
        /// <summary>
        /// The value comes back as a BOOL and is converted to bool: nonzero is true.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_BooleanMetadata_GetValue")]
        public static extern bool RALTERIX_BooleanMetadata_GetValue(HandleRef jarg1);
        /// <summary>
        /// Returns a Type value directly rather than through an out pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_BooleanMetadata_ObjectType")]
        public static extern Type RALTERIX_BooleanMetadata_ObjectType(HandleRef jarg1);
        /// <summary>
        /// The bool goes in as a 4-byte BOOL.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_BooleanMetadata_SetValue")]
        public static extern void RALTERIX_BooleanMetadata_SetValue(HandleRef jarg1, bool jarg2);
        /// <summary>
        /// Takes only the object handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_BooleanMetadata_delete")]
        public static extern void RALTERIX_BooleanMetadata_delete(HandleRef jarg1);
        /// <summary>
        /// Returns a bare pointer with no ownership information attached.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CADModel_ActivateDefaultCapture")]
        public static extern IntPtr RALTERIX_CADModel_ActivateDefaultCapture(HandleRef jarg1);
        /// <summary>
        /// Both the model and the measurement cross as handles; nothing comes back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CADModel_AddMeasurement")]
        public static extern void RALTERIX_CADModel_AddMeasurement(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Parameterless constructor returning a bare pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CADModel_CADModel_0")]
        public static extern IntPtr RALTERIX_CADModel_CADModel_0();
        /// <summary>
        /// One-handle constructor; the source wrapper stays alive for the call.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CADModel_CADModel_1")]
        public static extern IntPtr RALTERIX_CADModel_CADModel_1(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape as _1 through another export; only the export name tells them
        /// apart.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CADModel_CADModel_2")]
        public static extern IntPtr RALTERIX_CADModel_CADModel_2(HandleRef jarg1);
        /// <summary>
        /// A third one-handle constructor with the same signature.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CADModel_CADModel_3")]
        public static extern IntPtr RALTERIX_CADModel_CADModel_3(HandleRef jarg1);
        /// <summary>
        /// Fills an out pointer instead of returning one. The list arrives raw, the form the
        /// NativeArray subclasses are constructed from.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CADModel_EditAllMeasurements")]
        public static extern void RALTERIX_CADModel_EditAllMeasurements(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// The out pointer sits between the two handles: model first, result second, the extra
        /// object third.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CADModel_GetActiveFilters")]
        public static extern void RALTERIX_CADModel_GetActiveFilters(HandleRef jarg1, out IntPtr jarg2, HandleRef jarg3);
        /// <summary>
        /// The captures come back as a raw out pointer, unconverted.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CADModel_GetAllCaptures")]
        public static extern void RALTERIX_CADModel_GetAllCaptures(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Same out-pointer shape as GetAllCaptures.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CADModel_GetAllFilters")]
        public static extern void RALTERIX_CADModel_GetAllFilters(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Same out-pointer shape, for measurements.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CADModel_GetAllMeasurements")]
        public static extern void RALTERIX_CADModel_GetAllMeasurements(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Looks up by a key object passed by handle and returns a bare pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CADModel_GetComponentFromKey")]
        public static extern IntPtr RALTERIX_CADModel_GetComponentFromKey(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// PathType crosses by value as its underlying integer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CADModel_GetComponentPath_0_0")]
        public static extern IntPtr RALTERIX_CADModel_GetComponentPath_0_0(HandleRef jarg1, HandleRef jarg2, ComponentPath.PathType jarg3);
        /// <summary>
        /// The _0_1 form drops the PathType argument.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CADModel_GetComponentPath_0_1")]
        public static extern IntPtr RALTERIX_CADModel_GetComponentPath_0_1(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same parameters as _0_0 under a different first suffix digit.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CADModel_GetComponentPath_1_0")]
        public static extern IntPtr RALTERIX_CADModel_GetComponentPath_1_0(HandleRef jarg1, HandleRef jarg2, ComponentPath.PathType jarg3);
        /// <summary>
        /// _1_1 drops the PathType, like _0_1.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CADModel_GetComponentPath_1_1")]
        public static extern IntPtr RALTERIX_CADModel_GetComponentPath_1_1(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Returns a bare pointer from the CAD model handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CADModel_GetModel")]
        public static extern IntPtr RALTERIX_CADModel_GetModel(HandleRef jarg1);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CADModel_ObjectType")]
        public static extern Type RALTERIX_CADModel_ObjectType(HandleRef jarg1);
        /// <summary>
        /// The ulong is a 64-bit unsigned value; an int index needs an explicit cast.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CADModel_ResetVisibility_0")]
        public static extern void RALTERIX_CADModel_ResetVisibility_0(HandleRef jarg1, HandleRef jarg2, ulong jarg3);
        /// <summary>
        /// The form without the layer value.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CADModel_ResetVisibility_1")]
        public static extern void RALTERIX_CADModel_ResetVisibility_1(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Takes only the object handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CADModel_delete")]
        public static extern void RALTERIX_CADModel_delete(HandleRef jarg1);
        /// <summary>
        /// Parameterless event constructor; the pointer comes back bare.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CameraChangedEvent_CameraChangedEvent_0")]
        public static extern IntPtr RALTERIX_CameraChangedEvent_CameraChangedEvent_0();
        /// <summary>
        /// Event constructor from one handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CameraChangedEvent_CameraChangedEvent_1")]
        public static extern IntPtr RALTERIX_CameraChangedEvent_CameraChangedEvent_1(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape through another export.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CameraChangedEvent_CameraChangedEvent_2")]
        public static extern IntPtr RALTERIX_CameraChangedEvent_CameraChangedEvent_2(HandleRef jarg1);
        /// <summary>
        /// A third one-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CameraChangedEvent_CameraChangedEvent_3")]
        public static extern IntPtr RALTERIX_CameraChangedEvent_CameraChangedEvent_3(HandleRef jarg1);
        /// <summary>
        /// The class name arrives as a raw out pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CameraChangedEvent_ClassName")]
        public static extern void RALTERIX_CameraChangedEvent_ClassName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Returns the new pointer bare, with no owner recorded.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CameraChangedEvent_Clone")]
        public static extern IntPtr RALTERIX_CameraChangedEvent_Clone(HandleRef jarg1);
        /// <summary>
        /// Takes two handles and returns a BOOL.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CameraChangedEvent_Drop")]
        public static extern bool RALTERIX_CameraChangedEvent_Drop(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Explicit counterpart with the same out-pointer shape as ClassName.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CameraChangedEvent_ExplicitClassName")]
        public static extern void RALTERIX_CameraChangedEvent_ExplicitClassName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Same shape as Clone.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CameraChangedEvent_ExplicitClone")]
        public static extern IntPtr RALTERIX_CameraChangedEvent_ExplicitClone(HandleRef jarg1);
        /// <summary>
        /// Same shape as Drop.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CameraChangedEvent_ExplicitDrop")]
        public static extern bool RALTERIX_CameraChangedEvent_ExplicitDrop(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Returns a bare pointer from one handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CameraChangedEvent_ExplicitFreshen")]
        public static extern IntPtr RALTERIX_CameraChangedEvent_ExplicitFreshen(HandleRef jarg1);
        /// <summary>
        /// Same shape as ExplicitFreshen.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CameraChangedEvent_Freshen")]
        public static extern IntPtr RALTERIX_CameraChangedEvent_Freshen(HandleRef jarg1);
        /// <summary>
        /// Passes the object handle, an Event.DtorDelegate, then four event-specific delegates in
        /// order. Managed code must keep all five referenced while native code can call them.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CameraChangedEvent_RegisterCallbacks")]
        public static extern void RALTERIX_CameraChangedEvent_RegisterCallbacks(HandleRef jarg1, Event.DtorDelegate jarg2, CameraChangedEvent.CameraChangedEventDelegate_0 jarg3, CameraChangedEvent.CameraChangedEventDelegate_1 jarg4, CameraChangedEvent.CameraChangedEventDelegate_2 jarg5, CameraChangedEvent.CameraChangedEventDelegate_3 jarg6);
        /// <summary>
        /// Takes only the event handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CameraChangedEvent_delete")]
        public static extern void RALTERIX_CameraChangedEvent_delete(HandleRef jarg1);
        /// <summary>
        /// Static and parameterless.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CameraChangedEvent_nondirector_classid")]
        public static extern IntPtr RALTERIX_CameraChangedEvent_nondirector_classid();
        /// <summary>
        /// This getter has no return value, so the result can only come back through the object
        /// behind the second handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CameraChangedEvent_view_get")]
        public static extern void RALTERIX_CameraChangedEvent_view_get(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Both the event and the value cross as handles.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CameraChangedEvent_view_set")]
        public static extern void RALTERIX_CameraChangedEvent_view_set(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Parameterless event constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CanvasDeletedEvent_CanvasDeletedEvent_0")]
        public static extern IntPtr RALTERIX_CanvasDeletedEvent_CanvasDeletedEvent_0();
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CanvasDeletedEvent_CanvasDeletedEvent_1")]
        public static extern IntPtr RALTERIX_CanvasDeletedEvent_CanvasDeletedEvent_1(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape as _1.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CanvasDeletedEvent_CanvasDeletedEvent_2")]
        public static extern IntPtr RALTERIX_CanvasDeletedEvent_CanvasDeletedEvent_2(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape again.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CanvasDeletedEvent_CanvasDeletedEvent_3")]
        public static extern IntPtr RALTERIX_CanvasDeletedEvent_CanvasDeletedEvent_3(HandleRef jarg1);
        /// <summary>
        /// The class name arrives through a raw out pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CanvasDeletedEvent_ClassName")]
        public static extern void RALTERIX_CanvasDeletedEvent_ClassName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Returns a bare pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CanvasDeletedEvent_Clone")]
        public static extern IntPtr RALTERIX_CanvasDeletedEvent_Clone(HandleRef jarg1);
        /// <summary>
        /// Same shape as ClassName.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CanvasDeletedEvent_ExplicitClassName")]
        public static extern void RALTERIX_CanvasDeletedEvent_ExplicitClassName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Same shape as Clone.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CanvasDeletedEvent_ExplicitClone")]
        public static extern IntPtr RALTERIX_CanvasDeletedEvent_ExplicitClone(HandleRef jarg1);
        /// <summary>
        /// The DtorDelegate comes first, then the four event delegates; all must stay referenced on
        /// the managed side.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CanvasDeletedEvent_RegisterCallbacks")]
        public static extern void RALTERIX_CanvasDeletedEvent_RegisterCallbacks(HandleRef jarg1, Event.DtorDelegate jarg2, CanvasDeletedEvent.CanvasDeletedEventDelegate_0 jarg3, CanvasDeletedEvent.CanvasDeletedEventDelegate_1 jarg4, CanvasDeletedEvent.CanvasDeletedEventDelegate_2 jarg5, CanvasDeletedEvent.CanvasDeletedEventDelegate_3 jarg6);
        /// <summary>
        /// No return slot; the canvas reaches the caller only through the second handle's object.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CanvasDeletedEvent_canvas_get")]
        public static extern void RALTERIX_CanvasDeletedEvent_canvas_get(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// The event and the canvas both pass by handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CanvasDeletedEvent_canvas_set")]
        public static extern void RALTERIX_CanvasDeletedEvent_canvas_set(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Takes only the event handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CanvasDeletedEvent_delete")]
        public static extern void RALTERIX_CanvasDeletedEvent_delete(HandleRef jarg1);
        /// <summary>
        /// Static, no arguments.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CanvasDeletedEvent_nondirector_classid")]
        public static extern IntPtr RALTERIX_CanvasDeletedEvent_nondirector_classid();
        /// <summary>
        /// Both canvases cross as handles; nothing comes back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Canvas_Assign")]
        public static extern void RALTERIX_Canvas_Assign(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Both the canvas and the layout cross as handles, which keeps both wrappers alive for the
        /// call.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Canvas_AttachLayout")]
        public static extern void RALTERIX_Canvas_AttachLayout(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same two-handle shape as AttachLayout, with a view in the second slot.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Canvas_AttachViewAsLayout")]
        public static extern void RALTERIX_Canvas_AttachViewAsLayout(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Parameterless constructor returning a bare pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Canvas_Canvas_0")]
        public static extern IntPtr RALTERIX_Canvas_Canvas_0();
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Canvas_Canvas_1")]
        public static extern IntPtr RALTERIX_Canvas_Canvas_1(HandleRef jarg1);
        /// <summary>
        /// Distinct from the lowercase delete export further down; the two names differ only in
        /// case.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Canvas_Delete")]
        public static extern void RALTERIX_Canvas_Delete(HandleRef jarg1);
        /// <summary>
        /// Takes just the canvas handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Canvas_DetachLayout")]
        public static extern void RALTERIX_Canvas_DetachLayout(HandleRef jarg1);
        /// <summary>
        /// Returns a BOOL that the marshaler turns into bool.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Canvas_Equals")]
        public static extern bool RALTERIX_Canvas_Equals(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Returns a bare pointer; any wrapper around it is built by the caller.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Canvas_GetAttachedLayout")]
        public static extern IntPtr RALTERIX_Canvas_GetAttachedLayout(HandleRef jarg1);
        /// <summary>
        /// Same shape as GetAttachedLayout under another name.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Canvas_GetAttachedLayoutIncludeLink")]
        public static extern IntPtr RALTERIX_Canvas_GetAttachedLayoutIncludeLink(HandleRef jarg1);
        /// <summary>
        /// Returns a 32-bit float by value.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Canvas_GetFrameRate")]
        public static extern float RALTERIX_Canvas_GetFrameRate(HandleRef jarg1);
        /// <summary>
        /// Bare pointer back from the canvas handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Canvas_GetFrontView")]
        public static extern IntPtr RALTERIX_Canvas_GetFrontView(HandleRef jarg1);
        /// <summary>
        /// The name arrives as a raw out pointer and is not converted.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Canvas_GetName")]
        public static extern void RALTERIX_Canvas_GetName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Returns a bare pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Canvas_GetPortfolioKey")]
        public static extern IntPtr RALTERIX_Canvas_GetPortfolioKey(HandleRef jarg1);
        /// <summary>
        /// Returns a bare pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Canvas_GetWindowKey")]
        public static extern IntPtr RALTERIX_Canvas_GetWindowKey(HandleRef jarg1);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Canvas_ObjectType")]
        public static extern Type RALTERIX_Canvas_ObjectType(HandleRef jarg1);
        /// <summary>
        /// The frame rate goes in as a 32-bit float.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Canvas_SetFrameRate_0")]
        public static extern void RALTERIX_Canvas_SetFrameRate_0(HandleRef jarg1, float jarg2);
        /// <summary>
        /// Same entry without the float.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Canvas_SetFrameRate_1")]
        public static extern void RALTERIX_Canvas_SetFrameRate_1(HandleRef jarg1);
        /// <summary>
        /// Returns a bare pointer after the update.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Canvas_UpdateWithNotifier_0")]
        public static extern IntPtr RALTERIX_Canvas_UpdateWithNotifier_0(HandleRef jarg1);
        /// <summary>
        /// Window.UpdateType crosses as its underlying integer, followed by a double.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Canvas_UpdateWithNotifier_1_0")]
        public static extern IntPtr RALTERIX_Canvas_UpdateWithNotifier_1_0(HandleRef jarg1, Window.UpdateType jarg2, double jarg3);
        /// <summary>
        /// Drops the double of _1_0.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Canvas_UpdateWithNotifier_1_1")]
        public static extern IntPtr RALTERIX_Canvas_UpdateWithNotifier_1_1(HandleRef jarg1, Window.UpdateType jarg2);
        /// <summary>
        /// Void update with only the canvas handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Canvas_Update_0")]
        public static extern void RALTERIX_Canvas_Update_0(HandleRef jarg1);
        /// <summary>
        /// Same arguments as UpdateWithNotifier_1_0, with no pointer returned.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Canvas_Update_1_0")]
        public static extern void RALTERIX_Canvas_Update_1_0(HandleRef jarg1, Window.UpdateType jarg2, double jarg3);
        /// <summary>
        /// Drops the trailing double.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Canvas_Update_1_1")]
        public static extern void RALTERIX_Canvas_Update_1_1(HandleRef jarg1, Window.UpdateType jarg2);
        /// <summary>
        /// Lowercase delete; see the note at Delete above.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Canvas_delete")]
        public static extern void RALTERIX_Canvas_delete(HandleRef jarg1);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CaptureActivationEvent_CaptureActivationEvent_0")]
        public static extern IntPtr RALTERIX_CaptureActivationEvent_CaptureActivationEvent_0();
        /// <summary>
        /// Two handles in, a bare pointer out.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CaptureActivationEvent_CaptureActivationEvent_1")]
        public static extern IntPtr RALTERIX_CaptureActivationEvent_CaptureActivationEvent_1(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CaptureActivationEvent_CaptureActivationEvent_2")]
        public static extern IntPtr RALTERIX_CaptureActivationEvent_CaptureActivationEvent_2(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape as _2.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CaptureActivationEvent_CaptureActivationEvent_3")]
        public static extern IntPtr RALTERIX_CaptureActivationEvent_CaptureActivationEvent_3(HandleRef jarg1);
        /// <summary>
        /// Raw out pointer for the name.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CaptureActivationEvent_ClassName")]
        public static extern void RALTERIX_CaptureActivationEvent_ClassName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CaptureActivationEvent_Clone")]
        public static extern IntPtr RALTERIX_CaptureActivationEvent_Clone(HandleRef jarg1);
        /// <summary>
        /// Same shape as ClassName.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CaptureActivationEvent_ExplicitClassName")]
        public static extern void RALTERIX_CaptureActivationEvent_ExplicitClassName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Same shape as Clone.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CaptureActivationEvent_ExplicitClone")]
        public static extern IntPtr RALTERIX_CaptureActivationEvent_ExplicitClone(HandleRef jarg1);
        /// <summary>
        /// DtorDelegate first, then four event delegates, all to be kept referenced.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CaptureActivationEvent_RegisterCallbacks")]
        public static extern void RALTERIX_CaptureActivationEvent_RegisterCallbacks(HandleRef jarg1, Event.DtorDelegate jarg2, CaptureActivationEvent.CaptureActivationEventDelegate_0 jarg3, CaptureActivationEvent.CaptureActivationEventDelegate_1 jarg4, CaptureActivationEvent.CaptureActivationEventDelegate_2 jarg5, CaptureActivationEvent.CaptureActivationEventDelegate_3 jarg6);
        /// <summary>
        /// No return value; the capture comes back through the second handle's object.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CaptureActivationEvent_capture_get")]
        public static extern void RALTERIX_CaptureActivationEvent_capture_get(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Both the event and the capture pass by handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CaptureActivationEvent_capture_set")]
        public static extern void RALTERIX_CaptureActivationEvent_capture_set(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Takes only the event handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CaptureActivationEvent_delete")]
        public static extern void RALTERIX_CaptureActivationEvent_delete(HandleRef jarg1);
        /// <summary>
        /// Static, no arguments.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CaptureActivationEvent_nondirector_classid")]
        public static extern IntPtr RALTERIX_CaptureActivationEvent_nondirector_classid();
        /// <summary>
        /// Result only through the second handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CaptureActivationEvent_view_get")]
        public static extern void RALTERIX_CaptureActivationEvent_view_get(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles in, nothing out.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_CaptureActivationEvent_view_set")]
        public static extern void RALTERIX_CaptureActivationEvent_view_set(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Returns a bare pointer from the capture handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Capture_Activate")]
        public static extern IntPtr RALTERIX_Capture_Activate(HandleRef jarg1);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Capture_Capture_0")]
        public static extern IntPtr RALTERIX_Capture_Capture_0();
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Capture_Capture_1")]
        public static extern IntPtr RALTERIX_Capture_Capture_1(HandleRef jarg1);
        /// <summary>
        /// Same shape as _1 through another export.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Capture_Capture_2")]
        public static extern IntPtr RALTERIX_Capture_Capture_2(HandleRef jarg1);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Capture_ObjectType")]
        public static extern Type RALTERIX_Capture_ObjectType(HandleRef jarg1);
        /// <summary>
        /// Takes only the capture handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Capture_delete")]
        public static extern void RALTERIX_Capture_delete(HandleRef jarg1);
        /// <summary>
        /// Two handles, no result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Channel_Assign")]
        public static extern void RALTERIX_Channel_Assign(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Channel_Channel_0")]
        public static extern IntPtr RALTERIX_Channel_Channel_0();
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Channel_Channel_1")]
        public static extern IntPtr RALTERIX_Channel_Channel_1(HandleRef jarg1);
        /// <summary>
        /// BOOL result from two handles.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Channel_Equals")]
        public static extern bool RALTERIX_Channel_Equals(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Returns a nested enum by value as its underlying integer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Channel_GetChannelType")]
        public static extern Channel.ChannelType RALTERIX_Channel_GetChannelType(HandleRef jarg1);
        /// <summary>
        /// The name arrives as a raw out pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Channel_GetName")]
        public static extern void RALTERIX_Channel_GetName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Channel_GetSampler")]
        public static extern IntPtr RALTERIX_Channel_GetSampler(HandleRef jarg1);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Channel_GetTarget")]
        public static extern IntPtr RALTERIX_Channel_GetTarget(HandleRef jarg1);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Channel_ObjectType")]
        public static extern Type RALTERIX_Channel_ObjectType(HandleRef jarg1);
        /// <summary>
        /// The channel and the sampler both pass by handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Channel_SetSampler")]
        public static extern void RALTERIX_Channel_SetSampler(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Takes only the channel handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Channel_delete")]
        public static extern void RALTERIX_Channel_delete(HandleRef jarg1);
        /// <summary>
        /// Raw out pointer for the class name.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentHighlightEvent_ClassName")]
        public static extern void RALTERIX_ComponentHighlightEvent_ClassName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentHighlightEvent_Clone")]
        public static extern IntPtr RALTERIX_ComponentHighlightEvent_Clone(HandleRef jarg1);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentHighlightEvent_ComponentHighlightEvent_0")]
        public static extern IntPtr RALTERIX_ComponentHighlightEvent_ComponentHighlightEvent_0();
        /// <summary>
        /// The Action enum comes first, then a handle, a 64-bit layer value and two more handles.
        /// The later overloads drop arguments from the end.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentHighlightEvent_ComponentHighlightEvent_1_0")]
        public static extern IntPtr RALTERIX_ComponentHighlightEvent_ComponentHighlightEvent_1_0(ComponentHighlightEvent.Action jarg1, HandleRef jarg2, ulong jarg3, HandleRef jarg4, HandleRef jarg5);
        /// <summary>
        /// Drops the last handle of _1_0.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentHighlightEvent_ComponentHighlightEvent_1_1")]
        public static extern IntPtr RALTERIX_ComponentHighlightEvent_ComponentHighlightEvent_1_1(ComponentHighlightEvent.Action jarg1, HandleRef jarg2, ulong jarg3, HandleRef jarg4);
        /// <summary>
        /// Keeps only the action, the handle and the ulong.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentHighlightEvent_ComponentHighlightEvent_1_2")]
        public static extern IntPtr RALTERIX_ComponentHighlightEvent_ComponentHighlightEvent_1_2(ComponentHighlightEvent.Action jarg1, HandleRef jarg2, ulong jarg3);
        /// <summary>
        /// Action and one handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentHighlightEvent_ComponentHighlightEvent_1_3")]
        public static extern IntPtr RALTERIX_ComponentHighlightEvent_ComponentHighlightEvent_1_3(ComponentHighlightEvent.Action jarg1, HandleRef jarg2);
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentHighlightEvent_ComponentHighlightEvent_2")]
        public static extern IntPtr RALTERIX_ComponentHighlightEvent_ComponentHighlightEvent_2(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape as _2.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentHighlightEvent_ComponentHighlightEvent_3")]
        public static extern IntPtr RALTERIX_ComponentHighlightEvent_ComponentHighlightEvent_3(HandleRef jarg1);
        /// <summary>
        /// Same shape as ClassName.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentHighlightEvent_ExplicitClassName")]
        public static extern void RALTERIX_ComponentHighlightEvent_ExplicitClassName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Same shape as Clone.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentHighlightEvent_ExplicitClone")]
        public static extern IntPtr RALTERIX_ComponentHighlightEvent_ExplicitClone(HandleRef jarg1);
        /// <summary>
        /// DtorDelegate plus four event delegates, all to be kept referenced.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentHighlightEvent_RegisterCallbacks")]
        public static extern void RALTERIX_ComponentHighlightEvent_RegisterCallbacks(HandleRef jarg1, Event.DtorDelegate jarg2, ComponentHighlightEvent.ComponentHighlightEventDelegate_0 jarg3, ComponentHighlightEvent.ComponentHighlightEventDelegate_1 jarg4, ComponentHighlightEvent.ComponentHighlightEventDelegate_2 jarg5, ComponentHighlightEvent.ComponentHighlightEventDelegate_3 jarg6);
        /// <summary>
        /// Returns the Action enum directly, unlike the handle-valued fields, which use the
        /// get-into-handle form.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentHighlightEvent_action_get")]
        public static extern ComponentHighlightEvent.Action RALTERIX_ComponentHighlightEvent_action_get(HandleRef jarg1);
        /// <summary>
        /// The enum goes in as its underlying integer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentHighlightEvent_action_set")]
        public static extern void RALTERIX_ComponentHighlightEvent_action_set(HandleRef jarg1, ComponentHighlightEvent.Action jarg2);
        /// <summary>
        /// The canvas comes back only through the second handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentHighlightEvent_canvas_get")]
        public static extern void RALTERIX_ComponentHighlightEvent_canvas_get(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Both objects pass by handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentHighlightEvent_canvas_set")]
        public static extern void RALTERIX_ComponentHighlightEvent_canvas_set(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Takes only the event handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentHighlightEvent_delete")]
        public static extern void RALTERIX_ComponentHighlightEvent_delete(HandleRef jarg1);
        /// <summary>
        /// Returns the layer as a 64-bit unsigned value.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentHighlightEvent_layer_get")]
        public static extern ulong RALTERIX_ComponentHighlightEvent_layer_get(HandleRef jarg1);
        /// <summary>
        /// The layer goes in as a ulong; an int needs an explicit cast.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentHighlightEvent_layer_set")]
        public static extern void RALTERIX_ComponentHighlightEvent_layer_set(HandleRef jarg1, ulong jarg2);
        /// <summary>
        /// Static, no arguments.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentHighlightEvent_nondirector_classid")]
        public static extern IntPtr RALTERIX_ComponentHighlightEvent_nondirector_classid();
        /// <summary>
        /// The options come back only through the second handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentHighlightEvent_options_get")]
        public static extern void RALTERIX_ComponentHighlightEvent_options_get(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles in.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentHighlightEvent_options_set")]
        public static extern void RALTERIX_ComponentHighlightEvent_options_set(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// The path comes back through the second handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentHighlightEvent_path_get")]
        public static extern void RALTERIX_ComponentHighlightEvent_path_get(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles in.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentHighlightEvent_path_set")]
        public static extern void RALTERIX_ComponentHighlightEvent_path_set(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Raw out pointer for the class name.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentIsolatedEvent_ClassName")]
        public static extern void RALTERIX_ComponentIsolatedEvent_ClassName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentIsolatedEvent_Clone")]
        public static extern IntPtr RALTERIX_ComponentIsolatedEvent_Clone(HandleRef jarg1);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentIsolatedEvent_ComponentIsolatedEvent_0")]
        public static extern IntPtr RALTERIX_ComponentIsolatedEvent_ComponentIsolatedEvent_0();
        /// <summary>
        /// Two handles and a 64-bit layer value.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentIsolatedEvent_ComponentIsolatedEvent_1_0")]
        public static extern IntPtr RALTERIX_ComponentIsolatedEvent_ComponentIsolatedEvent_1_0(HandleRef jarg1, HandleRef jarg2, ulong jarg3);
        /// <summary>
        /// Drops the layer value.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentIsolatedEvent_ComponentIsolatedEvent_1_1")]
        public static extern IntPtr RALTERIX_ComponentIsolatedEvent_ComponentIsolatedEvent_1_1(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentIsolatedEvent_ComponentIsolatedEvent_2")]
        public static extern IntPtr RALTERIX_ComponentIsolatedEvent_ComponentIsolatedEvent_2(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentIsolatedEvent_ComponentIsolatedEvent_3")]
        public static extern IntPtr RALTERIX_ComponentIsolatedEvent_ComponentIsolatedEvent_3(HandleRef jarg1);
        /// <summary>
        /// Same shape as ClassName.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentIsolatedEvent_ExplicitClassName")]
        public static extern void RALTERIX_ComponentIsolatedEvent_ExplicitClassName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Same shape as Clone.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentIsolatedEvent_ExplicitClone")]
        public static extern IntPtr RALTERIX_ComponentIsolatedEvent_ExplicitClone(HandleRef jarg1);
        /// <summary>
        /// Event registration: the DtorDelegate, then four delegates, all kept alive by managed
        /// code.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentIsolatedEvent_RegisterCallbacks")]
        public static extern void RALTERIX_ComponentIsolatedEvent_RegisterCallbacks(HandleRef jarg1, Event.DtorDelegate jarg2, ComponentIsolatedEvent.ComponentIsolatedEventDelegate_0 jarg3, ComponentIsolatedEvent.ComponentIsolatedEventDelegate_1 jarg4, ComponentIsolatedEvent.ComponentIsolatedEventDelegate_2 jarg5, ComponentIsolatedEvent.ComponentIsolatedEventDelegate_3 jarg6);
        /// <summary>
        /// The canvas comes back only through the second handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentIsolatedEvent_canvas_get")]
        public static extern void RALTERIX_ComponentIsolatedEvent_canvas_get(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles in.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentIsolatedEvent_canvas_set")]
        public static extern void RALTERIX_ComponentIsolatedEvent_canvas_set(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Takes only the event handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentIsolatedEvent_delete")]
        public static extern void RALTERIX_ComponentIsolatedEvent_delete(HandleRef jarg1);
        /// <summary>
        /// 64-bit unsigned layer value back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentIsolatedEvent_layer_get")]
        public static extern ulong RALTERIX_ComponentIsolatedEvent_layer_get(HandleRef jarg1);
        /// <summary>
        /// The layer goes in as a ulong.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentIsolatedEvent_layer_set")]
        public static extern void RALTERIX_ComponentIsolatedEvent_layer_set(HandleRef jarg1, ulong jarg2);
        /// <summary>
        /// Static, no arguments.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentIsolatedEvent_nondirector_classid")]
        public static extern IntPtr RALTERIX_ComponentIsolatedEvent_nondirector_classid();
        /// <summary>
        /// The path comes back through the second handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentIsolatedEvent_path_get")]
        public static extern void RALTERIX_ComponentIsolatedEvent_path_get(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles in.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentIsolatedEvent_path_set")]
        public static extern void RALTERIX_ComponentIsolatedEvent_path_set(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Appends an object passed by handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Append_0")]
        public static extern void RALTERIX_ComponentPath_Append_0(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same two-handle shape as Append_0 under another export.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Append_1")]
        public static extern void RALTERIX_ComponentPath_Append_1(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Appends from a raw handle array and its length. The IntPtr[] is pinned only for the
        /// call, and the wrappers behind its handles are not kept alive by it.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Append_2")]
        public static extern void RALTERIX_ComponentPath_Append_2(HandleRef jarg1, IntPtr[] jarg2, int jarg3);
        /// <summary>
        /// The index is a ulong, and the element comes back as a bare pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_At")]
        public static extern IntPtr RALTERIX_ComponentPath_At(HandleRef jarg1, ulong jarg2);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Back")]
        public static extern IntPtr RALTERIX_ComponentPath_Back(HandleRef jarg1);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_ComponentPath_0")]
        public static extern IntPtr RALTERIX_ComponentPath_ComponentPath_0();
        /// <summary>
        /// Builds from a raw handle array and an int count. The count must match the array, since
        /// native code sees only the pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_ComponentPath_1")]
        public static extern IntPtr RALTERIX_ComponentPath_ComponentPath_1(IntPtr[] jarg1, int jarg2);
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_ComponentPath_2")]
        public static extern IntPtr RALTERIX_ComponentPath_ComponentPath_2(HandleRef jarg1);
        /// <summary>
        /// BOOL result, converted to bool.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Empty")]
        public static extern bool RALTERIX_ComponentPath_Empty(HandleRef jarg1);
        /// <summary>
        /// BOOL from two handles.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Equals")]
        public static extern bool RALTERIX_ComponentPath_Equals(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Front")]
        public static extern IntPtr RALTERIX_ComponentPath_Front(HandleRef jarg1);
        /// <summary>
        /// The components come back as a raw out pointer of the kind ComponentArray is constructed
        /// from.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_GetComponents")]
        public static extern void RALTERIX_ComponentPath_GetComponents(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Raw out pointer for the key paths.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_GetKeyPaths_0")]
        public static extern void RALTERIX_ComponentPath_GetKeyPaths_0(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// The out pointer comes second, followed by a handle and a ulong.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_GetKeyPaths_1_0")]
        public static extern void RALTERIX_ComponentPath_GetKeyPaths_1_0(HandleRef jarg1, out IntPtr jarg2, HandleRef jarg3, ulong jarg4);
        /// <summary>
        /// Drops the trailing ulong.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_GetKeyPaths_1_1")]
        public static extern void RALTERIX_ComponentPath_GetKeyPaths_1_1(HandleRef jarg1, out IntPtr jarg2, HandleRef jarg3);
        /// <summary>
        /// The path, a handle and a 64-bit layer value.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Hide_0")]
        public static extern void RALTERIX_ComponentPath_Hide_0(HandleRef jarg1, HandleRef jarg2, ulong jarg3);
        /// <summary>
        /// Drops the layer value.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Hide_1")]
        public static extern void RALTERIX_ComponentPath_Hide_1(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Three handles, then a BOOL-marshaled flag.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Highlight_0_0")]
        public static extern void RALTERIX_ComponentPath_Highlight_0_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);
        /// <summary>
        /// Drops the flag.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Highlight_0_1")]
        public static extern void RALTERIX_ComponentPath_Highlight_0_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
        /// <summary>
        /// Path, handle, ulong layer, handle, then the flag.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Highlight_1_0")]
        public static extern void RALTERIX_ComponentPath_Highlight_1_0(HandleRef jarg1, HandleRef jarg2, ulong jarg3, HandleRef jarg4, bool jarg5);
        /// <summary>
        /// Drops the trailing flag.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Highlight_1_1")]
        public static extern void RALTERIX_ComponentPath_Highlight_1_1(HandleRef jarg1, HandleRef jarg2, ulong jarg3, HandleRef jarg4);
        /// <summary>
        /// Inserts at a ulong position an object passed by handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Insert")]
        public static extern void RALTERIX_ComponentPath_Insert(HandleRef jarg1, ulong jarg2, HandleRef jarg3);
        /// <summary>
        /// BOOL result with a ulong layer argument.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_IsHidden_0")]
        public static extern bool RALTERIX_ComponentPath_IsHidden_0(HandleRef jarg1, HandleRef jarg2, ulong jarg3);
        /// <summary>
        /// Drops the layer value.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_IsHidden_1")]
        public static extern bool RALTERIX_ComponentPath_IsHidden_1(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Handle, handle, ulong.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Isolate_0_0")]
        public static extern void RALTERIX_ComponentPath_Isolate_0_0(HandleRef jarg1, HandleRef jarg2, ulong jarg3);
        /// <summary>
        /// Drops the ulong.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Isolate_0_1")]
        public static extern void RALTERIX_ComponentPath_Isolate_0_1(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Unlike the _0 forms, no path handle leads; the call starts with a raw array and its int
        /// count.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Isolate_1_0")]
        public static extern void RALTERIX_ComponentPath_Isolate_1_0(IntPtr[] jarg1, int jarg2, HandleRef jarg3, ulong jarg4);
        /// <summary>
        /// Same as _1_0 without the ulong.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Isolate_1_1")]
        public static extern void RALTERIX_ComponentPath_Isolate_1_1(IntPtr[] jarg1, int jarg2, HandleRef jarg3);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_ObjectType")]
        public static extern Type RALTERIX_ComponentPath_ObjectType(HandleRef jarg1);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_PopBack")]
        public static extern IntPtr RALTERIX_ComponentPath_PopBack(HandleRef jarg1);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_PopFront")]
        public static extern IntPtr RALTERIX_ComponentPath_PopFront(HandleRef jarg1);
        /// <summary>
        /// Adds an object passed by handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_PushBack_0")]
        public static extern void RALTERIX_ComponentPath_PushBack_0(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same two-handle shape under another export.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_PushBack_1")]
        public static extern void RALTERIX_ComponentPath_PushBack_1(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Raw handle array plus int count; the caller keeps the source wrappers referenced until
        /// the call returns.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_PushBack_2")]
        public static extern void RALTERIX_ComponentPath_PushBack_2(HandleRef jarg1, IntPtr[] jarg2, int jarg3);
        /// <summary>
        /// Two handles in.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_PushFront")]
        public static extern void RALTERIX_ComponentPath_PushFront(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Removes by an object handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Remove_0")]
        public static extern void RALTERIX_ComponentPath_Remove_0(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Removes by a 64-bit index instead.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Remove_1")]
        public static extern void RALTERIX_ComponentPath_Remove_1(HandleRef jarg1, ulong jarg2);
        /// <summary>
        /// Handle, handle, ulong.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_ResetVisibility_0_0")]
        public static extern void RALTERIX_ComponentPath_ResetVisibility_0_0(HandleRef jarg1, HandleRef jarg2, ulong jarg3);
        /// <summary>
        /// Drops the ulong.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_ResetVisibility_0_1")]
        public static extern void RALTERIX_ComponentPath_ResetVisibility_0_1(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Raw array and count first, then a handle and a ulong.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_ResetVisibility_1_0")]
        public static extern void RALTERIX_ComponentPath_ResetVisibility_1_0(IntPtr[] jarg1, int jarg2, HandleRef jarg3, ulong jarg4);
        /// <summary>
        /// Drops the ulong.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_ResetVisibility_1_1")]
        public static extern void RALTERIX_ComponentPath_ResetVisibility_1_1(IntPtr[] jarg1, int jarg2, HandleRef jarg3);
        /// <summary>
        /// Returns a bare pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Reverse")]
        public static extern IntPtr RALTERIX_ComponentPath_Reverse(HandleRef jarg1);
        /// <summary>
        /// Two handles, no result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Set")]
        public static extern void RALTERIX_ComponentPath_Set(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Replaces from a raw handle array; the count must equal its length.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_SetComponents")]
        public static extern void RALTERIX_ComponentPath_SetComponents(HandleRef jarg1, IntPtr[] jarg2, int jarg3);
        /// <summary>
        /// The flag goes in as a 4-byte BOOL.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_SetPathMetaVisible")]
        public static extern void RALTERIX_ComponentPath_SetPathMetaVisible(HandleRef jarg1, bool jarg2);
        /// <summary>
        /// Handle, handle, ulong layer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Show_0")]
        public static extern void RALTERIX_ComponentPath_Show_0(HandleRef jarg1, HandleRef jarg2, ulong jarg3);
        /// <summary>
        /// Drops the layer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Show_1")]
        public static extern void RALTERIX_ComponentPath_Show_1(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Returns a 64-bit size; narrowing it to int needs an explicit cast and is exact only up
        /// to int.MaxValue.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Size")]
        public static extern ulong RALTERIX_ComponentPath_Size(HandleRef jarg1);
        /// <summary>
        /// Three handles.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Unhighlight_0_0")]
        public static extern void RALTERIX_ComponentPath_Unhighlight_0_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
        /// <summary>
        /// Drops the last handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Unhighlight_0_1")]
        public static extern void RALTERIX_ComponentPath_Unhighlight_0_1(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Handle, handle, ulong, handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Unhighlight_1_0")]
        public static extern void RALTERIX_ComponentPath_Unhighlight_1_0(HandleRef jarg1, HandleRef jarg2, ulong jarg3, HandleRef jarg4);
        /// <summary>
        /// Drops the trailing handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_Unhighlight_1_1")]
        public static extern void RALTERIX_ComponentPath_Unhighlight_1_1(HandleRef jarg1, HandleRef jarg2, ulong jarg3);
        /// <summary>
        /// Takes only the path handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentPath_delete")]
        public static extern void RALTERIX_ComponentPath_delete(HandleRef jarg1);
        /// <summary>
        /// Raw out pointer for the class name.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentResetEvent_ClassName")]
        public static extern void RALTERIX_ComponentResetEvent_ClassName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentResetEvent_Clone")]
        public static extern IntPtr RALTERIX_ComponentResetEvent_Clone(HandleRef jarg1);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentResetEvent_ComponentResetEvent_0")]
        public static extern IntPtr RALTERIX_ComponentResetEvent_ComponentResetEvent_0();
        /// <summary>
        /// Two handles and a ulong layer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentResetEvent_ComponentResetEvent_1_0")]
        public static extern IntPtr RALTERIX_ComponentResetEvent_ComponentResetEvent_1_0(HandleRef jarg1, HandleRef jarg2, ulong jarg3);
        /// <summary>
        /// Drops the ulong.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentResetEvent_ComponentResetEvent_1_1")]
        public static extern IntPtr RALTERIX_ComponentResetEvent_ComponentResetEvent_1_1(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentResetEvent_ComponentResetEvent_2")]
        public static extern IntPtr RALTERIX_ComponentResetEvent_ComponentResetEvent_2(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentResetEvent_ComponentResetEvent_3")]
        public static extern IntPtr RALTERIX_ComponentResetEvent_ComponentResetEvent_3(HandleRef jarg1);
        /// <summary>
        /// Same shape as ClassName.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentResetEvent_ExplicitClassName")]
        public static extern void RALTERIX_ComponentResetEvent_ExplicitClassName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Same shape as Clone.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentResetEvent_ExplicitClone")]
        public static extern IntPtr RALTERIX_ComponentResetEvent_ExplicitClone(HandleRef jarg1);
        /// <summary>
        /// DtorDelegate first, then four event delegates, all referenced while they can be called.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentResetEvent_RegisterCallbacks")]
        public static extern void RALTERIX_ComponentResetEvent_RegisterCallbacks(HandleRef jarg1, Event.DtorDelegate jarg2, ComponentResetEvent.ComponentResetEventDelegate_0 jarg3, ComponentResetEvent.ComponentResetEventDelegate_1 jarg4, ComponentResetEvent.ComponentResetEventDelegate_2 jarg5, ComponentResetEvent.ComponentResetEventDelegate_3 jarg6);
        /// <summary>
        /// The canvas comes back only through the second handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentResetEvent_canvas_get")]
        public static extern void RALTERIX_ComponentResetEvent_canvas_get(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles in.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentResetEvent_canvas_set")]
        public static extern void RALTERIX_ComponentResetEvent_canvas_set(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Takes only the event handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentResetEvent_delete")]
        public static extern void RALTERIX_ComponentResetEvent_delete(HandleRef jarg1);
        /// <summary>
        /// ulong layer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentResetEvent_layer_get")]
        public static extern ulong RALTERIX_ComponentResetEvent_layer_get(HandleRef jarg1);
        /// <summary>
        /// ulong layer in.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentResetEvent_layer_set")]
        public static extern void RALTERIX_ComponentResetEvent_layer_set(HandleRef jarg1, ulong jarg2);
        /// <summary>
        /// Static, no arguments.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentResetEvent_nondirector_classid")]
        public static extern IntPtr RALTERIX_ComponentResetEvent_nondirector_classid();
        /// <summary>
        /// The path comes back through the second handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentResetEvent_path_get")]
        public static extern void RALTERIX_ComponentResetEvent_path_get(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles in.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentResetEvent_path_set")]
        public static extern void RALTERIX_ComponentResetEvent_path_set(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Raw out pointer for the class name.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentShownEvent_ClassName")]
        public static extern void RALTERIX_ComponentShownEvent_ClassName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentShownEvent_Clone")]
        public static extern IntPtr RALTERIX_ComponentShownEvent_Clone(HandleRef jarg1);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentShownEvent_ComponentShownEvent_0")]
        public static extern IntPtr RALTERIX_ComponentShownEvent_ComponentShownEvent_0();
        /// <summary>
        /// Two handles and a ulong layer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentShownEvent_ComponentShownEvent_1_0")]
        public static extern IntPtr RALTERIX_ComponentShownEvent_ComponentShownEvent_1_0(HandleRef jarg1, HandleRef jarg2, ulong jarg3);
        /// <summary>
        /// Drops the ulong.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentShownEvent_ComponentShownEvent_1_1")]
        public static extern IntPtr RALTERIX_ComponentShownEvent_ComponentShownEvent_1_1(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentShownEvent_ComponentShownEvent_2")]
        public static extern IntPtr RALTERIX_ComponentShownEvent_ComponentShownEvent_2(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentShownEvent_ComponentShownEvent_3")]
        public static extern IntPtr RALTERIX_ComponentShownEvent_ComponentShownEvent_3(HandleRef jarg1);
        /// <summary>
        /// Same shape as ClassName.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentShownEvent_ExplicitClassName")]
        public static extern void RALTERIX_ComponentShownEvent_ExplicitClassName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Same shape as Clone.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentShownEvent_ExplicitClone")]
        public static extern IntPtr RALTERIX_ComponentShownEvent_ExplicitClone(HandleRef jarg1);
        /// <summary>
        /// Same registration shape as the other events: DtorDelegate, then four delegates.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentShownEvent_RegisterCallbacks")]
        public static extern void RALTERIX_ComponentShownEvent_RegisterCallbacks(HandleRef jarg1, Event.DtorDelegate jarg2, ComponentShownEvent.ComponentShownEventDelegate_0 jarg3, ComponentShownEvent.ComponentShownEventDelegate_1 jarg4, ComponentShownEvent.ComponentShownEventDelegate_2 jarg5, ComponentShownEvent.ComponentShownEventDelegate_3 jarg6);
        /// <summary>
        /// The canvas comes back through the second handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentShownEvent_canvas_get")]
        public static extern void RALTERIX_ComponentShownEvent_canvas_get(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles in.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentShownEvent_canvas_set")]
        public static extern void RALTERIX_ComponentShownEvent_canvas_set(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Takes only the event handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentShownEvent_delete")]
        public static extern void RALTERIX_ComponentShownEvent_delete(HandleRef jarg1);
        /// <summary>
        /// ulong layer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentShownEvent_layer_get")]
        public static extern ulong RALTERIX_ComponentShownEvent_layer_get(HandleRef jarg1);
        /// <summary>
        /// ulong layer in.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentShownEvent_layer_set")]
        public static extern void RALTERIX_ComponentShownEvent_layer_set(HandleRef jarg1, ulong jarg2);
        /// <summary>
        /// Static, no arguments.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentShownEvent_nondirector_classid")]
        public static extern IntPtr RALTERIX_ComponentShownEvent_nondirector_classid();
        /// <summary>
        /// The path comes back through the second handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentShownEvent_path_get")]
        public static extern void RALTERIX_ComponentShownEvent_path_get(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles in.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentShownEvent_path_set")]
        public static extern void RALTERIX_ComponentShownEvent_path_set(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles, no result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_Assign")]
        public static extern void RALTERIX_ComponentTreeItem_Assign(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Takes only the item handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_Collapse")]
        public static extern void RALTERIX_ComponentTreeItem_Collapse(HandleRef jarg1);
        /// <summary>
        /// The constructor's only argument is a 4-byte BOOL.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_ComponentTreeItem_0")]
        public static extern IntPtr RALTERIX_ComponentTreeItem_ComponentTreeItem_0(bool jarg1);
        /// <summary>
        /// One handle plus the bool.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_ComponentTreeItem_1")]
        public static extern IntPtr RALTERIX_ComponentTreeItem_ComponentTreeItem_1(HandleRef jarg1, bool jarg2);
        /// <summary>
        /// Two handles plus the bool.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_ComponentTreeItem_2")]
        public static extern IntPtr RALTERIX_ComponentTreeItem_ComponentTreeItem_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);
        /// <summary>
        /// Two handles, an ItemType as its integer, then the bool.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_ComponentTreeItem_3")]
        public static extern IntPtr RALTERIX_ComponentTreeItem_ComponentTreeItem_3(HandleRef jarg1, HandleRef jarg2, ComponentTree.ItemType jarg3, bool jarg4);
        /// <summary>
        /// BOOL from two handles.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_Equals")]
        public static extern bool RALTERIX_ComponentTreeItem_Equals(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Item handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_Expand")]
        public static extern void RALTERIX_ComponentTreeItem_Expand(HandleRef jarg1);
        /// <summary>
        /// Same two-handle shape as Assign.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_ExplicitAssign")]
        public static extern void RALTERIX_ComponentTreeItem_ExplicitAssign(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same shape as Collapse.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_ExplicitCollapse")]
        public static extern void RALTERIX_ComponentTreeItem_ExplicitCollapse(HandleRef jarg1);
        /// <summary>
        /// Same shape as Expand.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_ExplicitExpand")]
        public static extern void RALTERIX_ComponentTreeItem_ExplicitExpand(HandleRef jarg1);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_ExplicitObjectType")]
        public static extern Type RALTERIX_ComponentTreeItem_ExplicitObjectType(HandleRef jarg1);
        /// <summary>
        /// Item handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_ExplicitOnHide")]
        public static extern void RALTERIX_ComponentTreeItem_ExplicitOnHide(HandleRef jarg1);
        /// <summary>
        /// Two handles, nothing back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_ExplicitOnHighlight")]
        public static extern void RALTERIX_ComponentTreeItem_ExplicitOnHighlight(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Item handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_ExplicitOnShow")]
        public static extern void RALTERIX_ComponentTreeItem_ExplicitOnShow(HandleRef jarg1);
        /// <summary>
        /// Two handles, nothing back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_ExplicitOnUnhighlight")]
        public static extern void RALTERIX_ComponentTreeItem_ExplicitOnUnhighlight(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_GetComponent")]
        public static extern IntPtr RALTERIX_ComponentTreeItem_GetComponent(HandleRef jarg1);
        /// <summary>
        /// Returns ComponentTree.ItemType by value.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_GetItemType")]
        public static extern ComponentTree.ItemType RALTERIX_ComponentTreeItem_GetItemType(HandleRef jarg1);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_GetPath")]
        public static extern IntPtr RALTERIX_ComponentTreeItem_GetPath(HandleRef jarg1);
        /// <summary>
        /// The title arrives through a raw out pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_GetTitle")]
        public static extern void RALTERIX_ComponentTreeItem_GetTitle(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// The second argument goes in by value, not out, so any result has to be written into
        /// memory the caller allocated beforehand.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_GetTree")]
        public static extern void RALTERIX_ComponentTreeItem_GetTree(HandleRef jarg1, IntPtr jarg2);
        /// <summary>
        /// BOOL converted to bool.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_HasChildren")]
        public static extern bool RALTERIX_ComponentTreeItem_HasChildren(HandleRef jarg1);
        /// <summary>
        /// Item handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_Hide")]
        public static extern void RALTERIX_ComponentTreeItem_Hide(HandleRef jarg1);
        /// <summary>
        /// The highlight takes a ulong layer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_Highlight_0_0")]
        public static extern void RALTERIX_ComponentTreeItem_Highlight_0_0(HandleRef jarg1, ulong jarg2);
        /// <summary>
        /// Drops the layer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_Highlight_0_1")]
        public static extern void RALTERIX_ComponentTreeItem_Highlight_0_1(HandleRef jarg1);
        /// <summary>
        /// Highlights using a second object passed by handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_Highlight_1")]
        public static extern void RALTERIX_ComponentTreeItem_Highlight_1(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// BOOL result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_IsExpanded")]
        public static extern bool RALTERIX_ComponentTreeItem_IsExpanded(HandleRef jarg1);
        /// <summary>
        /// BOOL result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_IsHidden")]
        public static extern bool RALTERIX_ComponentTreeItem_IsHidden(HandleRef jarg1);
        /// <summary>
        /// BOOL result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_IsHighlighted")]
        public static extern bool RALTERIX_ComponentTreeItem_IsHighlighted(HandleRef jarg1);
        /// <summary>
        /// Item handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_Isolate")]
        public static extern void RALTERIX_ComponentTreeItem_Isolate(HandleRef jarg1);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_ObjectType")]
        public static extern Type RALTERIX_ComponentTreeItem_ObjectType(HandleRef jarg1);
        /// <summary>
        /// Same shape as ExplicitOnHide.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_OnHide")]
        public static extern void RALTERIX_ComponentTreeItem_OnHide(HandleRef jarg1);
        /// <summary>
        /// Same shape as ExplicitOnHighlight.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_OnHighlight")]
        public static extern void RALTERIX_ComponentTreeItem_OnHighlight(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same shape as ExplicitOnShow.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_OnShow")]
        public static extern void RALTERIX_ComponentTreeItem_OnShow(HandleRef jarg1);
        /// <summary>
        /// Same shape as ExplicitOnUnhighlight.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_OnUnhighlight")]
        public static extern void RALTERIX_ComponentTreeItem_OnUnhighlight(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Item handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_ReExpand")]
        public static extern void RALTERIX_ComponentTreeItem_ReExpand(HandleRef jarg1);
        /// <summary>
        /// Static registration of a ComponentTreeItem.RemoveCacheItemDelegate; the delegate must
        /// stay referenced for as long as native code may call it.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_RegisterCacheCallback")]
        public static extern void RALTERIX_ComponentTreeItem_RegisterCacheCallback(ComponentTreeItem.RemoveCacheItemDelegate jarg1);
        /// <summary>
        /// Twelve delegates in fixed order after the handle; keep each one referenced while the
        /// item can call back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_RegisterCallbacks")]
        public static extern void RALTERIX_ComponentTreeItem_RegisterCallbacks(HandleRef jarg1, ComponentTreeItem.ComponentTreeItemDelegate_0 jarg2, ComponentTreeItem.ComponentTreeItemDelegate_1 jarg3, ComponentTreeItem.ComponentTreeItemDelegate_2 jarg4, ComponentTreeItem.ComponentTreeItemDelegate_3 jarg5, ComponentTreeItem.ComponentTreeItemDelegate_4 jarg6, ComponentTreeItem.ComponentTreeItemDelegate_5 jarg7, ComponentTreeItem.ComponentTreeItemDelegate_6 jarg8, ComponentTreeItem.ComponentTreeItemDelegate_7 jarg9, ComponentTreeItem.ComponentTreeItemDelegate_8 jarg10, ComponentTreeItem.ComponentTreeItemDelegate_9 jarg11, ComponentTreeItem.ComponentTreeItemDelegate_10 jarg12, ComponentTreeItem.ComponentTreeItemDelegate_11 jarg13);
        /// <summary>
        /// Item handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_ResetVisibility")]
        public static extern void RALTERIX_ComponentTreeItem_ResetVisibility(HandleRef jarg1);
        /// <summary>
        /// Item handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_Show")]
        public static extern void RALTERIX_ComponentTreeItem_Show(HandleRef jarg1);
        /// <summary>
        /// ulong layer argument.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_Unhighlight_0_0")]
        public static extern void RALTERIX_ComponentTreeItem_Unhighlight_0_0(HandleRef jarg1, ulong jarg2);
        /// <summary>
        /// Drops the layer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_Unhighlight_0_1")]
        public static extern void RALTERIX_ComponentTreeItem_Unhighlight_0_1(HandleRef jarg1);
        /// <summary>
        /// Two handles.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_Unhighlight_1")]
        public static extern void RALTERIX_ComponentTreeItem_Unhighlight_1(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Item handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_delete")]
        public static extern void RALTERIX_ComponentTreeItem_delete(HandleRef jarg1);
        /// <summary>
        /// Same name pattern as RALTERIX_Operator_deleteSharedPtr, which OperatorPtrArray uses to
        /// free holders; it takes a plain IntPtr.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_deleteSharedPtr")]
        public static extern void RALTERIX_ComponentTreeItem_deleteSharedPtr(IntPtr jarg1);
        /// <summary>
        /// Parameterless, returning a bare pointer, like the Operator version that
        /// OperatorPtrArray.ToCptrArray calls.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_emptySharedPtr")]
        public static extern IntPtr RALTERIX_ComponentTreeItem_emptySharedPtr();
        /// <summary>
        /// Plain IntPtr in, bare pointer out.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_rentalPtrGet")]
        public static extern IntPtr RALTERIX_ComponentTreeItem_rentalPtrGet(IntPtr jarg1);
        /// <summary>
        /// Two plain pointers; OperatorPtrArray pairs the Operator version of this with
        /// emptySharedPtr, creating a holder and then setting it.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_rentalPtrSet")]
        public static extern void RALTERIX_ComponentTreeItem_rentalPtrSet(IntPtr jarg1, IntPtr jarg2);
        /// <summary>
        /// Two plain pointers, nothing returned.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_rentalPtrToSharedPtr")]
        public static extern void RALTERIX_ComponentTreeItem_rentalPtrToSharedPtr(IntPtr jarg1, IntPtr jarg2);
        /// <summary>
        /// Plain IntPtr in, bare pointer out.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTreeItem_sharedPtrGet")]
        public static extern IntPtr RALTERIX_ComponentTreeItem_sharedPtrGet(IntPtr jarg1);
        /// <summary>
        /// Tree and options both pass by handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_AddHighlightOptions")]
        public static extern void RALTERIX_ComponentTree_AddHighlightOptions(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles, no result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_Assign")]
        public static extern void RALTERIX_ComponentTree_Assign(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// The only argument is a BOOL.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_ComponentTree_0")]
        public static extern IntPtr RALTERIX_ComponentTree_ComponentTree_0(bool jarg1);
        /// <summary>
        /// A handle, a ulong and the bool.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_ComponentTree_1_0")]
        public static extern IntPtr RALTERIX_ComponentTree_ComponentTree_1_0(HandleRef jarg1, ulong jarg2, bool jarg3);
        /// <summary>
        /// Drops the ulong.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_ComponentTree_1_1")]
        public static extern IntPtr RALTERIX_ComponentTree_ComponentTree_1_1(HandleRef jarg1, bool jarg2);
        /// <summary>
        /// Handle plus bool, same shape as _1_1 under another export.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_ComponentTree_2")]
        public static extern IntPtr RALTERIX_ComponentTree_ComponentTree_2(HandleRef jarg1, bool jarg2);
        /// <summary>
        /// BOOL from two handles.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_Equals")]
        public static extern bool RALTERIX_ComponentTree_Equals(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same shape as Assign.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_ExplicitAssign")]
        public static extern void RALTERIX_ComponentTree_ExplicitAssign(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Tree handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_ExplicitFlush")]
        public static extern void RALTERIX_ComponentTree_ExplicitFlush(HandleRef jarg1);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_ExplicitObjectType")]
        public static extern Type RALTERIX_ComponentTree_ExplicitObjectType(HandleRef jarg1);
        /// <summary>
        /// Same shape as ExplicitFlush.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_Flush")]
        public static extern void RALTERIX_ComponentTree_Flush(HandleRef jarg1);
        /// <summary>
        /// BOOL result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_GetHighlightEventHandling")]
        public static extern bool RALTERIX_ComponentTree_GetHighlightEventHandling(HandleRef jarg1);
        /// <summary>
        /// The options come back through a raw out pointer of the kind HighlightOptionsKitArray is
        /// constructed from.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_GetHighlightOptions")]
        public static extern void RALTERIX_ComponentTree_GetHighlightOptions(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Plain IntPtr by value, so the root can only be written into memory the caller supplies.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_GetRoot")]
        public static extern void RALTERIX_ComponentTree_GetRoot(HandleRef jarg1, IntPtr jarg2);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_ObjectType")]
        public static extern Type RALTERIX_ComponentTree_ObjectType(HandleRef jarg1);
        /// <summary>
        /// Tree handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_ReExpand")]
        public static extern void RALTERIX_ComponentTree_ReExpand(HandleRef jarg1);
        /// <summary>
        /// Static registration; keep the delegate referenced.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_RegisterCacheCallback")]
        public static extern void RALTERIX_ComponentTree_RegisterCacheCallback(ComponentTree.RemoveCacheItemDelegate jarg1);
        /// <summary>
        /// Six delegates after the tree handle, in fixed order.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_RegisterCallbacks")]
        public static extern void RALTERIX_ComponentTree_RegisterCallbacks(HandleRef jarg1, ComponentTree.ComponentTreeDelegate_0 jarg2, ComponentTree.ComponentTreeDelegate_1 jarg3, ComponentTree.ComponentTreeDelegate_2 jarg4, ComponentTree.ComponentTreeDelegate_3 jarg5, ComponentTree.ComponentTreeDelegate_4 jarg6, ComponentTree.ComponentTreeDelegate_5 jarg7);
        /// <summary>
        /// BOOL argument.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_SetHighlightEventHandling")]
        public static extern void RALTERIX_ComponentTree_SetHighlightEventHandling(HandleRef jarg1, bool jarg2);
        /// <summary>
        /// Two handles.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_SetHighlightOptions_0")]
        public static extern void RALTERIX_ComponentTree_SetHighlightOptions_0(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// The raw array matches what HighlightOptionsKitArray.ToCptrArray produces from kits; the
        /// kits must stay reachable during the call.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_SetHighlightOptions_1")]
        public static extern void RALTERIX_ComponentTree_SetHighlightOptions_1(HandleRef jarg1, IntPtr[] jarg2, int jarg3);
        /// <summary>
        /// Two handles.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_SetRoot")]
        public static extern void RALTERIX_ComponentTree_SetRoot(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Tree handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_delete")]
        public static extern void RALTERIX_ComponentTree_delete(HandleRef jarg1);
        /// <summary>
        /// Frees a holder given as a plain pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_deleteSharedPtr")]
        public static extern void RALTERIX_ComponentTree_deleteSharedPtr(IntPtr jarg1);
        /// <summary>
        /// Returns a new holder pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_emptySharedPtr")]
        public static extern IntPtr RALTERIX_ComponentTree_emptySharedPtr();
        /// <summary>
        /// Static, no arguments.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_nondirector_classid")]
        public static extern IntPtr RALTERIX_ComponentTree_nondirector_classid();
        /// <summary>
        /// Plain pointer in and out.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_rentalPtrGet")]
        public static extern IntPtr RALTERIX_ComponentTree_rentalPtrGet(IntPtr jarg1);
        /// <summary>
        /// Sets a pointer into a holder.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_rentalPtrSet")]
        public static extern void RALTERIX_ComponentTree_rentalPtrSet(IntPtr jarg1, IntPtr jarg2);
        /// <summary>
        /// Plain pointer in and out.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentTree_sharedPtrGet")]
        public static extern IntPtr RALTERIX_ComponentTree_sharedPtrGet(IntPtr jarg1);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_DoubleMetadata_DoubleMetadata_0")]
        public static extern IntPtr RALTERIX_DoubleMetadata_DoubleMetadata_0();
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_DoubleMetadata_DoubleMetadata_1")]
        public static extern IntPtr RALTERIX_DoubleMetadata_DoubleMetadata_1(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_DoubleMetadata_DoubleMetadata_2")]
        public static extern IntPtr RALTERIX_DoubleMetadata_DoubleMetadata_2(HandleRef jarg1);
        /// <summary>
        /// The string is a temporary native copy; the double follows by value.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_DoubleMetadata_DoubleMetadata_3")]
        public static extern IntPtr RALTERIX_DoubleMetadata_DoubleMetadata_3(string jarg1, double jarg2);
        /// <summary>
        /// Returns a double by value.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_DoubleMetadata_GetValue")]
        public static extern double RALTERIX_DoubleMetadata_GetValue(HandleRef jarg1);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_DoubleMetadata_ObjectType")]
        public static extern Type RALTERIX_DoubleMetadata_ObjectType(HandleRef jarg1);
        /// <summary>
        /// The double goes in by value.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_DoubleMetadata_SetValue")]
        public static extern void RALTERIX_DoubleMetadata_SetValue(HandleRef jarg1, double jarg2);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_DoubleMetadata_delete")]
        public static extern void RALTERIX_DoubleMetadata_delete(HandleRef jarg1);
        /// <summary>
        /// A bare IntPtr leads instead of a HandleRef, so it keeps no managed owner alive; a string
        /// and a handle follow.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Factory_CreateCanvas_0_0")]
        public static extern IntPtr RALTERIX_Factory_CreateCanvas_0_0(IntPtr jarg1, string jarg2, HandleRef jarg3);
        /// <summary>
        /// Drops the trailing handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Factory_CreateCanvas_0_1")]
        public static extern IntPtr RALTERIX_Factory_CreateCanvas_0_1(IntPtr jarg1, string jarg2);
        /// <summary>
        /// Only the bare pointer remains.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Factory_CreateCanvas_0_2")]
        public static extern IntPtr RALTERIX_Factory_CreateCanvas_0_2(IntPtr jarg1);
        /// <summary>
        /// String and handle, with no leading pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Factory_CreateCanvas_1_0")]
        public static extern IntPtr RALTERIX_Factory_CreateCanvas_1_0(string jarg1, HandleRef jarg2);
        /// <summary>
        /// String only; the native copy lasts only for the call.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Factory_CreateCanvas_1_1")]
        public static extern IntPtr RALTERIX_Factory_CreateCanvas_1_1(string jarg1);
        /// <summary>
        /// No arguments at all.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Factory_CreateCanvas_1_2")]
        public static extern IntPtr RALTERIX_Factory_CreateCanvas_1_2();
        /// <summary>
        /// Two handles, then a string.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Factory_CreateCanvas_2_0")]
        public static extern IntPtr RALTERIX_Factory_CreateCanvas_2_0(HandleRef jarg1, HandleRef jarg2, string jarg3);
        /// <summary>
        /// Drops the string.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Factory_CreateCanvas_2_1")]
        public static extern IntPtr RALTERIX_Factory_CreateCanvas_2_1(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// One handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Factory_CreateCanvas_2_2")]
        public static extern IntPtr RALTERIX_Factory_CreateCanvas_2_2(HandleRef jarg1);
        /// <summary>
        /// Handle plus a string.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Factory_CreateComponent_0")]
        public static extern IntPtr RALTERIX_Factory_CreateComponent_0(HandleRef jarg1, string jarg2);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Factory_CreateComponent_1")]
        public static extern IntPtr RALTERIX_Factory_CreateComponent_1(HandleRef jarg1);
        /// <summary>
        /// The one-string form of CreateLayout, matching the single string Program passes.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Factory_CreateLayout_0")]
        public static extern IntPtr RALTERIX_Factory_CreateLayout_0(string jarg1);
        /// <summary>
        /// No arguments.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Factory_CreateLayout_1")]
        public static extern IntPtr RALTERIX_Factory_CreateLayout_1();
        /// <summary>
        /// One-string form.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Factory_CreateModel_0")]
        public static extern IntPtr RALTERIX_Factory_CreateModel_0(string jarg1);
        /// <summary>
        /// No arguments.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Factory_CreateModel_1")]
        public static extern IntPtr RALTERIX_Factory_CreateModel_1();
        /// <summary>
        /// One-string form.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Factory_CreateView_0")]
        public static extern IntPtr RALTERIX_Factory_CreateView_0(string jarg1);
        /// <summary>
        /// No arguments.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Factory_CreateView_1")]
        public static extern IntPtr RALTERIX_Factory_CreateView_1();
        /// <summary>
        /// Bare pointer back from one handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Factory_DeInstanceComponent")]
        public static extern IntPtr RALTERIX_Factory_DeInstanceComponent(HandleRef jarg1);
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Factory_Factory")]
        public static extern IntPtr RALTERIX_Factory_Factory(HandleRef jarg1);
        /// <summary>
        /// With no object handle, the array pointer comes back only through the out parameter, the
        /// form CADModelArray is constructed from.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Factory_GetCADModels")]
        public static extern void RALTERIX_Factory_GetCADModels(out IntPtr jarg1);
        /// <summary>
        /// Same static out form; CanvasArray is constructed from such a pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Factory_GetCanvases")]
        public static extern void RALTERIX_Factory_GetCanvases(out IntPtr jarg1);
        /// <summary>
        /// Same static out form.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Factory_GetLayouts")]
        public static extern void RALTERIX_Factory_GetLayouts(out IntPtr jarg1);
        /// <summary>
        /// Same static out form.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Factory_GetModels")]
        public static extern void RALTERIX_Factory_GetModels(out IntPtr jarg1);
        /// <summary>
        /// Same static out form.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Factory_GetViews")]
        public static extern void RALTERIX_Factory_GetViews(out IntPtr jarg1);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Factory_delete")]
        public static extern void RALTERIX_Factory_delete(HandleRef jarg1);
        /// <summary>
        /// Raw out pointer for the class name.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_FilterActivationEvent_ClassName")]
        public static extern void RALTERIX_FilterActivationEvent_ClassName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_FilterActivationEvent_Clone")]
        public static extern IntPtr RALTERIX_FilterActivationEvent_Clone(HandleRef jarg1);
        /// <summary>
        /// Same shape as ClassName.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_FilterActivationEvent_ExplicitClassName")]
        public static extern void RALTERIX_FilterActivationEvent_ExplicitClassName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Same shape as Clone.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_FilterActivationEvent_ExplicitClone")]
        public static extern IntPtr RALTERIX_FilterActivationEvent_ExplicitClone(HandleRef jarg1);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_FilterActivationEvent_FilterActivationEvent_0")]
        public static extern IntPtr RALTERIX_FilterActivationEvent_FilterActivationEvent_0();
        /// <summary>
        /// A handle, the Action enum as an integer, then another handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_FilterActivationEvent_FilterActivationEvent_1")]
        public static extern IntPtr RALTERIX_FilterActivationEvent_FilterActivationEvent_1(HandleRef jarg1, FilterActivationEvent.Action jarg2, HandleRef jarg3);
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_FilterActivationEvent_FilterActivationEvent_2")]
        public static extern IntPtr RALTERIX_FilterActivationEvent_FilterActivationEvent_2(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_FilterActivationEvent_FilterActivationEvent_3")]
        public static extern IntPtr RALTERIX_FilterActivationEvent_FilterActivationEvent_3(HandleRef jarg1);
        /// <summary>
        /// DtorDelegate and four delegates, kept referenced.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_FilterActivationEvent_RegisterCallbacks")]
        public static extern void RALTERIX_FilterActivationEvent_RegisterCallbacks(HandleRef jarg1, Event.DtorDelegate jarg2, FilterActivationEvent.FilterActivationEventDelegate_0 jarg3, FilterActivationEvent.FilterActivationEventDelegate_1 jarg4, FilterActivationEvent.FilterActivationEventDelegate_2 jarg5, FilterActivationEvent.FilterActivationEventDelegate_3 jarg6);
        /// <summary>
        /// Returns the enum directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_FilterActivationEvent_action_get")]
        public static extern FilterActivationEvent.Action RALTERIX_FilterActivationEvent_action_get(HandleRef jarg1);
        /// <summary>
        /// The enum goes in as an integer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_FilterActivationEvent_action_set")]
        public static extern void RALTERIX_FilterActivationEvent_action_set(HandleRef jarg1, FilterActivationEvent.Action jarg2);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_FilterActivationEvent_delete")]
        public static extern void RALTERIX_FilterActivationEvent_delete(HandleRef jarg1);
        /// <summary>
        /// The filter comes back through the second handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_FilterActivationEvent_filter_get")]
        public static extern void RALTERIX_FilterActivationEvent_filter_get(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles in.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_FilterActivationEvent_filter_set")]
        public static extern void RALTERIX_FilterActivationEvent_filter_set(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Static, no arguments.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_FilterActivationEvent_nondirector_classid")]
        public static extern IntPtr RALTERIX_FilterActivationEvent_nondirector_classid();
        /// <summary>
        /// The view comes back through the second handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_FilterActivationEvent_view_get")]
        public static extern void RALTERIX_FilterActivationEvent_view_get(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles in.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_FilterActivationEvent_view_set")]
        public static extern void RALTERIX_FilterActivationEvent_view_set(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Filter and target both pass by handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Filter_Activate")]
        public static extern void RALTERIX_Filter_Activate(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same shape as Activate.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Filter_Deactivate")]
        public static extern void RALTERIX_Filter_Deactivate(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Filter_Filter_0")]
        public static extern IntPtr RALTERIX_Filter_Filter_0();
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Filter_Filter_1")]
        public static extern IntPtr RALTERIX_Filter_Filter_1(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Filter_Filter_2")]
        public static extern IntPtr RALTERIX_Filter_Filter_2(HandleRef jarg1);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Filter_ObjectType")]
        public static extern Type RALTERIX_Filter_ObjectType(HandleRef jarg1);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Filter_delete")]
        public static extern void RALTERIX_Filter_delete(HandleRef jarg1);
        /// <summary>
        /// The keyframe struct passes by reference, so native code gets its address.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_FloatSampler_AddKeyframe")]
        public static extern void RALTERIX_FloatSampler_AddKeyframe(HandleRef jarg1, ref FloatKeyframe jarg2);
        /// <summary>
        /// The count comes before the data pointer and is a ulong. The memory must hold that many
        /// keyframes and stay valid, pinned if managed, until the call returns.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_FloatSampler_AddKeyframes")]
        public static extern void RALTERIX_FloatSampler_AddKeyframes(HandleRef jarg1, ulong jarg2, IntPtr jarg3);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_FloatSampler_FloatSampler_0")]
        public static extern IntPtr RALTERIX_FloatSampler_FloatSampler_0();
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_FloatSampler_FloatSampler_1")]
        public static extern IntPtr RALTERIX_FloatSampler_FloatSampler_1(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_FloatSampler_FloatSampler_2")]
        public static extern IntPtr RALTERIX_FloatSampler_FloatSampler_2(HandleRef jarg1);
        /// <summary>
        /// Control values come back as a raw out pointer of the kind FloatSplineControlValuesArray
        /// copies from.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_FloatSampler_GetControlValues")]
        public static extern void RALTERIX_FloatSampler_GetControlValues(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Keyframes come back raw; FloatKeyframeArray is constructed from such a pointer and
        /// copies the structs.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_FloatSampler_GetKeyframes")]
        public static extern void RALTERIX_FloatSampler_GetKeyframes(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_FloatSampler_ObjectType")]
        public static extern Type RALTERIX_FloatSampler_ObjectType(HandleRef jarg1);
        /// <summary>
        /// Here the pointer comes first and the count is an int, the reverse of the keyframe
        /// setters; mind the order when switching between them.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_FloatSampler_SetControlValues")]
        public static extern void RALTERIX_FloatSampler_SetControlValues(HandleRef jarg1, IntPtr jarg2, int jarg3);
        /// <summary>
        /// ulong count, then pointer, as in AddKeyframes.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_FloatSampler_SetKeyframes")]
        public static extern void RALTERIX_FloatSampler_SetKeyframes(HandleRef jarg1, ulong jarg2, IntPtr jarg3);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_FloatSampler_delete")]
        public static extern void RALTERIX_FloatSampler_delete(HandleRef jarg1);
        /// <summary>
        /// Returns a 32-bit int by value.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_IntegerMetadata_GetValue")]
        public static extern int RALTERIX_IntegerMetadata_GetValue(HandleRef jarg1);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_IntegerMetadata_IntegerMetadata_0")]
        public static extern IntPtr RALTERIX_IntegerMetadata_IntegerMetadata_0();
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_IntegerMetadata_IntegerMetadata_1")]
        public static extern IntPtr RALTERIX_IntegerMetadata_IntegerMetadata_1(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_IntegerMetadata_IntegerMetadata_2")]
        public static extern IntPtr RALTERIX_IntegerMetadata_IntegerMetadata_2(HandleRef jarg1);
        /// <summary>
        /// A temporary string copy, then the int.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_IntegerMetadata_IntegerMetadata_3")]
        public static extern IntPtr RALTERIX_IntegerMetadata_IntegerMetadata_3(string jarg1, int jarg2);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_IntegerMetadata_ObjectType")]
        public static extern Type RALTERIX_IntegerMetadata_ObjectType(HandleRef jarg1);
        /// <summary>
        /// int value in.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_IntegerMetadata_SetValue")]
        public static extern void RALTERIX_IntegerMetadata_SetValue(HandleRef jarg1, int jarg2);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_IntegerMetadata_delete")]
        public static extern void RALTERIX_IntegerMetadata_delete(HandleRef jarg1);
        /// <summary>
        /// Raw out pointer for the class name.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_LayoutDeletedEvent_ClassName")]
        public static extern void RALTERIX_LayoutDeletedEvent_ClassName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_LayoutDeletedEvent_Clone")]
        public static extern IntPtr RALTERIX_LayoutDeletedEvent_Clone(HandleRef jarg1);
        /// <summary>
        /// Same shape as ClassName.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_LayoutDeletedEvent_ExplicitClassName")]
        public static extern void RALTERIX_LayoutDeletedEvent_ExplicitClassName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Same shape as Clone.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_LayoutDeletedEvent_ExplicitClone")]
        public static extern IntPtr RALTERIX_LayoutDeletedEvent_ExplicitClone(HandleRef jarg1);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_LayoutDeletedEvent_LayoutDeletedEvent_0")]
        public static extern IntPtr RALTERIX_LayoutDeletedEvent_LayoutDeletedEvent_0();
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_LayoutDeletedEvent_LayoutDeletedEvent_1")]
        public static extern IntPtr RALTERIX_LayoutDeletedEvent_LayoutDeletedEvent_1(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_LayoutDeletedEvent_LayoutDeletedEvent_2")]
        public static extern IntPtr RALTERIX_LayoutDeletedEvent_LayoutDeletedEvent_2(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_LayoutDeletedEvent_LayoutDeletedEvent_3")]
        public static extern IntPtr RALTERIX_LayoutDeletedEvent_LayoutDeletedEvent_3(HandleRef jarg1);
        /// <summary>
        /// DtorDelegate plus four delegates; keep them referenced.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_LayoutDeletedEvent_RegisterCallbacks")]
        public static extern void RALTERIX_LayoutDeletedEvent_RegisterCallbacks(HandleRef jarg1, Event.DtorDelegate jarg2, LayoutDeletedEvent.LayoutDeletedEventDelegate_0 jarg3, LayoutDeletedEvent.LayoutDeletedEventDelegate_1 jarg4, LayoutDeletedEvent.LayoutDeletedEventDelegate_2 jarg5, LayoutDeletedEvent.LayoutDeletedEventDelegate_3 jarg6);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_LayoutDeletedEvent_delete")]
        public static extern void RALTERIX_LayoutDeletedEvent_delete(HandleRef jarg1);
        /// <summary>
        /// The layout comes back through the second handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_LayoutDeletedEvent_layout_get")]
        public static extern void RALTERIX_LayoutDeletedEvent_layout_get(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles in.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_LayoutDeletedEvent_layout_set")]
        public static extern void RALTERIX_LayoutDeletedEvent_layout_set(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Static, no arguments.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_LayoutDeletedEvent_nondirector_classid")]
        public static extern IntPtr RALTERIX_LayoutDeletedEvent_nondirector_classid();
        /// <summary>
        /// Raw out pointer for the class name.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_LayoutDetachedEvent_ClassName")]
        public static extern void RALTERIX_LayoutDetachedEvent_ClassName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_LayoutDetachedEvent_Clone")]
        public static extern IntPtr RALTERIX_LayoutDetachedEvent_Clone(HandleRef jarg1);
        /// <summary>
        /// Same shape as ClassName.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_LayoutDetachedEvent_ExplicitClassName")]
        public static extern void RALTERIX_LayoutDetachedEvent_ExplicitClassName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Same shape as Clone.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_LayoutDetachedEvent_ExplicitClone")]
        public static extern IntPtr RALTERIX_LayoutDetachedEvent_ExplicitClone(HandleRef jarg1);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_LayoutDetachedEvent_LayoutDetachedEvent_0")]
        public static extern IntPtr RALTERIX_LayoutDetachedEvent_LayoutDetachedEvent_0();
        /// <summary>
        /// Two handles in.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_LayoutDetachedEvent_LayoutDetachedEvent_1")]
        public static extern IntPtr RALTERIX_LayoutDetachedEvent_LayoutDetachedEvent_1(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_LayoutDetachedEvent_LayoutDetachedEvent_2")]
        public static extern IntPtr RALTERIX_LayoutDetachedEvent_LayoutDetachedEvent_2(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_LayoutDetachedEvent_LayoutDetachedEvent_3")]
        public static extern IntPtr RALTERIX_LayoutDetachedEvent_LayoutDetachedEvent_3(HandleRef jarg1);
        /// <summary>
        /// DtorDelegate plus four delegates; keep them referenced.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_LayoutDetachedEvent_RegisterCallbacks")]
        public static extern void RALTERIX_LayoutDetachedEvent_RegisterCallbacks(HandleRef jarg1, Event.DtorDelegate jarg2, LayoutDetachedEvent.LayoutDetachedEventDelegate_0 jarg3, LayoutDetachedEvent.LayoutDetachedEventDelegate_1 jarg4, LayoutDetachedEvent.LayoutDetachedEventDelegate_2 jarg5, LayoutDetachedEvent.LayoutDetachedEventDelegate_3 jarg6);
        /// <summary>
        /// The canvas comes back through the second handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_LayoutDetachedEvent_canvas_get")]
        public static extern void RALTERIX_LayoutDetachedEvent_canvas_get(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles in.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_LayoutDetachedEvent_canvas_set")]
        public static extern void RALTERIX_LayoutDetachedEvent_canvas_set(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_LayoutDetachedEvent_delete")]
        public static extern void RALTERIX_LayoutDetachedEvent_delete(HandleRef jarg1);
        /// <summary>
        /// The layout comes back through the second handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_LayoutDetachedEvent_layout_get")]
        public static extern void RALTERIX_LayoutDetachedEvent_layout_get(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles in.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_LayoutDetachedEvent_layout_set")]
        public static extern void RALTERIX_LayoutDetachedEvent_layout_set(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Static, no arguments.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_LayoutDetachedEvent_nondirector_classid")]
        public static extern IntPtr RALTERIX_LayoutDetachedEvent_nondirector_classid();
        /// <summary>
        /// Two handles, no result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_Assign")]
        public static extern void RALTERIX_Layout_Assign(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Layout, view, then a Rectangle passed by reference.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_AttachViewBack_0")]
        public static extern void RALTERIX_Layout_AttachViewBack_0(HandleRef jarg1, HandleRef jarg2, ref Rectangle jarg3);
        /// <summary>
        /// Drops the rectangle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_AttachViewBack_1")]
        public static extern void RALTERIX_Layout_AttachViewBack_1(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same as AttachViewBack_0 with a separate export.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_AttachViewFront_0")]
        public static extern void RALTERIX_Layout_AttachViewFront_0(HandleRef jarg1, HandleRef jarg2, ref Rectangle jarg3);
        /// <summary>
        /// The no-rectangle form, matching the single-argument AttachViewFront call in Program.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_AttachViewFront_1")]
        public static extern void RALTERIX_Layout_AttachViewFront_1(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// The layer index goes in as a ulong.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_BringToFront")]
        public static extern void RALTERIX_Layout_BringToFront(HandleRef jarg1, ulong jarg2);
        /// <summary>
        /// Capitalized Delete, distinct from the lowercase delete export.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_Delete")]
        public static extern void RALTERIX_Layout_Delete(HandleRef jarg1);
        /// <summary>
        /// ulong layer index.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_DetachLayer")]
        public static extern void RALTERIX_Layout_DetachLayer(HandleRef jarg1, ulong jarg2);
        /// <summary>
        /// Layout and view by handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_DetachView")]
        public static extern void RALTERIX_Layout_DetachView(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// BOOL from two handles.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_Equals")]
        public static extern bool RALTERIX_Layout_Equals(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// ulong index, bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_GetAttachedViewIncludeLink")]
        public static extern IntPtr RALTERIX_Layout_GetAttachedViewIncludeLink(HandleRef jarg1, ulong jarg2);
        /// <summary>
        /// ulong index, bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_GetAttachedView_0")]
        public static extern IntPtr RALTERIX_Layout_GetAttachedView_0(HandleRef jarg1, ulong jarg2);
        /// <summary>
        /// Drops the index.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_GetAttachedView_1")]
        public static extern IntPtr RALTERIX_Layout_GetAttachedView_1(HandleRef jarg1);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_GetFrontView")]
        public static extern IntPtr RALTERIX_Layout_GetFrontView(HandleRef jarg1);
        /// <summary>
        /// The point passes by reference, and a ulong layer comes back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_GetLayerAt")]
        public static extern ulong RALTERIX_Layout_GetLayerAt(HandleRef jarg1, ref WindowPoint jarg2);
        /// <summary>
        /// Returns the count as a ulong; the Program output converts it to text.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_GetLayerCount")]
        public static extern ulong RALTERIX_Layout_GetLayerCount(HandleRef jarg1);
        /// <summary>
        /// ulong index in, bare pointer out.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_GetLayerSegmentKey")]
        public static extern IntPtr RALTERIX_Layout_GetLayerSegmentKey(HandleRef jarg1, ulong jarg2);
        /// <summary>
        /// The name arrives as a raw out pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_GetName")]
        public static extern void RALTERIX_Layout_GetName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Raw out pointer of the kind CanvasArray is constructed from.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_GetOwningCanvases")]
        public static extern void RALTERIX_Layout_GetOwningCanvases(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_GetSegmentKey")]
        public static extern IntPtr RALTERIX_Layout_GetSegmentKey(HandleRef jarg1);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_Layout_0")]
        public static extern IntPtr RALTERIX_Layout_Layout_0();
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_Layout_1")]
        public static extern IntPtr RALTERIX_Layout_Layout_1(HandleRef jarg1);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_ObjectType")]
        public static extern Type RALTERIX_Layout_ObjectType(HandleRef jarg1);
        /// <summary>
        /// A ulong layer index, then a handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_ReassignLayer")]
        public static extern void RALTERIX_Layout_ReassignLayer(HandleRef jarg1, ulong jarg2, HandleRef jarg3);
        /// <summary>
        /// A ulong layer index and a Rectangle by reference.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_RepositionLayer")]
        public static extern void RALTERIX_Layout_RepositionLayer(HandleRef jarg1, ulong jarg2, ref Rectangle jarg3);
        /// <summary>
        /// A point by reference and a BOOL back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_ShowLayerAt")]
        public static extern bool RALTERIX_Layout_ShowLayerAt(HandleRef jarg1, ref WindowPoint jarg2);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_UpdateWithNotifier_0")]
        public static extern IntPtr RALTERIX_Layout_UpdateWithNotifier_0(HandleRef jarg1);
        /// <summary>
        /// UpdateType as an integer, then a double.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_UpdateWithNotifier_1_0")]
        public static extern IntPtr RALTERIX_Layout_UpdateWithNotifier_1_0(HandleRef jarg1, Window.UpdateType jarg2, double jarg3);
        /// <summary>
        /// Drops the double.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_UpdateWithNotifier_1_1")]
        public static extern IntPtr RALTERIX_Layout_UpdateWithNotifier_1_1(HandleRef jarg1, Window.UpdateType jarg2);
        /// <summary>
        /// Void update with the handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_Update_0")]
        public static extern void RALTERIX_Layout_Update_0(HandleRef jarg1);
        /// <summary>
        /// UpdateType plus double.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_Update_1_0")]
        public static extern void RALTERIX_Layout_Update_1_0(HandleRef jarg1, Window.UpdateType jarg2, double jarg3);
        /// <summary>
        /// Drops the double.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_Update_1_1")]
        public static extern void RALTERIX_Layout_Update_1_1(HandleRef jarg1, Window.UpdateType jarg2);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Layout_delete")]
        public static extern void RALTERIX_Layout_delete(HandleRef jarg1);
        /// <summary>
        /// A raw handle array and its count; the BOOL comes back as bool.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Measurement_BelongToOneComponent")]
        public static extern bool RALTERIX_Measurement_BelongToOneComponent(HandleRef jarg1, IntPtr[] jarg2, int jarg3);
        /// <summary>
        /// Raw out pointer of the kind ComponentArray is constructed from.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Measurement_Components")]
        public static extern void RALTERIX_Measurement_Components(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Measurement_GetMeasurementSegment")]
        public static extern IntPtr RALTERIX_Measurement_GetMeasurementSegment(HandleRef jarg1);
        /// <summary>
        /// MeasurementType is declared in Animation.cs with members 0 Unknown through 3 Area. Any
        /// other int the native side returns still converts into the enum unchecked.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Measurement_GetMeasurementType")]
        public static extern MeasurementType RALTERIX_Measurement_GetMeasurementType(HandleRef jarg1);
        /// <summary>
        /// BOOL result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Measurement_IsKitVisible")]
        public static extern bool RALTERIX_Measurement_IsKitVisible(HandleRef jarg1);
        /// <summary>
        /// BOOL result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Measurement_IsMetaVisible")]
        public static extern bool RALTERIX_Measurement_IsMetaVisible(HandleRef jarg1);
        /// <summary>
        /// BOOL result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Measurement_IsVisible")]
        public static extern bool RALTERIX_Measurement_IsVisible(HandleRef jarg1);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Measurement_Measurement_0")]
        public static extern IntPtr RALTERIX_Measurement_Measurement_0();
        /// <summary>
        /// A raw handle array and count lead, then a handle, the MeasurementType as an int (Area
        /// crosses as 3), and two more handles.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Measurement_Measurement_1")]
        public static extern IntPtr RALTERIX_Measurement_Measurement_1(IntPtr[] jarg1, int jarg2, HandleRef jarg3, MeasurementType jarg4, HandleRef jarg5, HandleRef jarg6);
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Measurement_Measurement_2")]
        public static extern IntPtr RALTERIX_Measurement_Measurement_2(HandleRef jarg1);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Measurement_ResetMetaVisibility")]
        public static extern void RALTERIX_Measurement_ResetMetaVisibility(HandleRef jarg1);
        /// <summary>
        /// BOOL argument.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Measurement_SetMetaVisible")]
        public static extern void RALTERIX_Measurement_SetMetaVisible(HandleRef jarg1, bool jarg2);
        /// <summary>
        /// BOOL argument.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Measurement_SetVisible")]
        public static extern void RALTERIX_Measurement_SetVisible(HandleRef jarg1, bool jarg2);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Measurement_delete")]
        public static extern void RALTERIX_Measurement_delete(HandleRef jarg1);
        /// <summary>
        /// Two handles, no result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Metadata_Assign")]
        public static extern void RALTERIX_Metadata_Assign(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// BOOL from two handles.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Metadata_Equals")]
        public static extern bool RALTERIX_Metadata_Equals(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// The name arrives as a raw out pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Metadata_GetName")]
        public static extern void RALTERIX_Metadata_GetName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Metadata_Metadata_0")]
        public static extern IntPtr RALTERIX_Metadata_Metadata_0();
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Metadata_Metadata_1")]
        public static extern IntPtr RALTERIX_Metadata_Metadata_1(HandleRef jarg1);
        /// <summary>
        /// A temporary string copy is the only argument.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Metadata_Metadata_2")]
        public static extern IntPtr RALTERIX_Metadata_Metadata_2(string jarg1);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Metadata_ObjectType")]
        public static extern Type RALTERIX_Metadata_ObjectType(HandleRef jarg1);
        /// <summary>
        /// The string is copied only for the call's duration.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Metadata_SetName")]
        public static extern void RALTERIX_Metadata_SetName(HandleRef jarg1, string jarg2);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Metadata_delete")]
        public static extern void RALTERIX_Metadata_delete(HandleRef jarg1);
        /// <summary>
        /// Raw out pointer for the class name.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ModelDeletedEvent_ClassName")]
        public static extern void RALTERIX_ModelDeletedEvent_ClassName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ModelDeletedEvent_Clone")]
        public static extern IntPtr RALTERIX_ModelDeletedEvent_Clone(HandleRef jarg1);
        /// <summary>
        /// Same shape as ClassName.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ModelDeletedEvent_ExplicitClassName")]
        public static extern void RALTERIX_ModelDeletedEvent_ExplicitClassName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Same shape as Clone.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ModelDeletedEvent_ExplicitClone")]
        public static extern IntPtr RALTERIX_ModelDeletedEvent_ExplicitClone(HandleRef jarg1);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ModelDeletedEvent_ModelDeletedEvent_0")]
        public static extern IntPtr RALTERIX_ModelDeletedEvent_ModelDeletedEvent_0();
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ModelDeletedEvent_ModelDeletedEvent_1")]
        public static extern IntPtr RALTERIX_ModelDeletedEvent_ModelDeletedEvent_1(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ModelDeletedEvent_ModelDeletedEvent_2")]
        public static extern IntPtr RALTERIX_ModelDeletedEvent_ModelDeletedEvent_2(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ModelDeletedEvent_ModelDeletedEvent_3")]
        public static extern IntPtr RALTERIX_ModelDeletedEvent_ModelDeletedEvent_3(HandleRef jarg1);
        /// <summary>
        /// DtorDelegate and four delegates, kept referenced.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ModelDeletedEvent_RegisterCallbacks")]
        public static extern void RALTERIX_ModelDeletedEvent_RegisterCallbacks(HandleRef jarg1, Event.DtorDelegate jarg2, ModelDeletedEvent.ModelDeletedEventDelegate_0 jarg3, ModelDeletedEvent.ModelDeletedEventDelegate_1 jarg4, ModelDeletedEvent.ModelDeletedEventDelegate_2 jarg5, ModelDeletedEvent.ModelDeletedEventDelegate_3 jarg6);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ModelDeletedEvent_delete")]
        public static extern void RALTERIX_ModelDeletedEvent_delete(HandleRef jarg1);
        /// <summary>
        /// The model comes back through the second handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ModelDeletedEvent_model_get")]
        public static extern void RALTERIX_ModelDeletedEvent_model_get(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles in.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ModelDeletedEvent_model_set")]
        public static extern void RALTERIX_ModelDeletedEvent_model_set(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Static, no arguments.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ModelDeletedEvent_nondirector_classid")]
        public static extern IntPtr RALTERIX_ModelDeletedEvent_nondirector_classid();
        /// <summary>
        /// Raw out pointer for the class name.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ModelDetachedEvent_ClassName")]
        public static extern void RALTERIX_ModelDetachedEvent_ClassName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ModelDetachedEvent_Clone")]
        public static extern IntPtr RALTERIX_ModelDetachedEvent_Clone(HandleRef jarg1);
        /// <summary>
        /// Same shape as ClassName.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ModelDetachedEvent_ExplicitClassName")]
        public static extern void RALTERIX_ModelDetachedEvent_ExplicitClassName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Same shape as Clone.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ModelDetachedEvent_ExplicitClone")]
        public static extern IntPtr RALTERIX_ModelDetachedEvent_ExplicitClone(HandleRef jarg1);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ModelDetachedEvent_ModelDetachedEvent_0")]
        public static extern IntPtr RALTERIX_ModelDetachedEvent_ModelDetachedEvent_0();
        /// <summary>
        /// Two handles in.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ModelDetachedEvent_ModelDetachedEvent_1")]
        public static extern IntPtr RALTERIX_ModelDetachedEvent_ModelDetachedEvent_1(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ModelDetachedEvent_ModelDetachedEvent_2")]
        public static extern IntPtr RALTERIX_ModelDetachedEvent_ModelDetachedEvent_2(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ModelDetachedEvent_ModelDetachedEvent_3")]
        public static extern IntPtr RALTERIX_ModelDetachedEvent_ModelDetachedEvent_3(HandleRef jarg1);
        /// <summary>
        /// DtorDelegate and four delegates, kept referenced.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ModelDetachedEvent_RegisterCallbacks")]
        public static extern void RALTERIX_ModelDetachedEvent_RegisterCallbacks(HandleRef jarg1, Event.DtorDelegate jarg2, ModelDetachedEvent.ModelDetachedEventDelegate_0 jarg3, ModelDetachedEvent.ModelDetachedEventDelegate_1 jarg4, ModelDetachedEvent.ModelDetachedEventDelegate_2 jarg5, ModelDetachedEvent.ModelDetachedEventDelegate_3 jarg6);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ModelDetachedEvent_delete")]
        public static extern void RALTERIX_ModelDetachedEvent_delete(HandleRef jarg1);
        /// <summary>
        /// The model comes back through the second handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ModelDetachedEvent_model_get")]
        public static extern void RALTERIX_ModelDetachedEvent_model_get(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles in.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ModelDetachedEvent_model_set")]
        public static extern void RALTERIX_ModelDetachedEvent_model_set(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Static, no arguments.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ModelDetachedEvent_nondirector_classid")]
        public static extern IntPtr RALTERIX_ModelDetachedEvent_nondirector_classid();
        /// <summary>
        /// The view comes back through the second handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ModelDetachedEvent_view_get")]
        public static extern void RALTERIX_ModelDetachedEvent_view_get(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles in.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ModelDetachedEvent_view_set")]
        public static extern void RALTERIX_ModelDetachedEvent_view_set(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles, no result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Model_Assign")]
        public static extern void RALTERIX_Model_Assign(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// A temporary string copy follows the model handle, and a bare pointer comes back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Model_CreateAnimation")]
        public static extern IntPtr RALTERIX_Model_CreateAnimation(HandleRef jarg1, string jarg2);
        /// <summary>
        /// Capitalized Delete, separate from the lowercase export.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Model_Delete")]
        public static extern void RALTERIX_Model_Delete(HandleRef jarg1);
        /// <summary>
        /// BOOL from two handles.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Model_Equals")]
        public static extern bool RALTERIX_Model_Equals(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Raw out pointer of the kind AnimationKeyArray is constructed from.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Model_GetAnimations")]
        public static extern void RALTERIX_Model_GetAnimations(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Native code fills the Vector through the out parameter.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Model_GetFrontVector")]
        public static extern void RALTERIX_Model_GetFrontVector(HandleRef jarg1, out Vector jarg2);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Model_GetLibraryKey")]
        public static extern IntPtr RALTERIX_Model_GetLibraryKey(HandleRef jarg1);
        /// <summary>
        /// The name arrives as a raw out pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Model_GetName")]
        public static extern void RALTERIX_Model_GetName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Raw out pointer of the kind ViewArray is constructed from.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Model_GetOwningViews")]
        public static extern void RALTERIX_Model_GetOwningViews(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Model_GetPortfolioKey")]
        public static extern IntPtr RALTERIX_Model_GetPortfolioKey(HandleRef jarg1);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Model_GetSegmentKey")]
        public static extern IntPtr RALTERIX_Model_GetSegmentKey(HandleRef jarg1);
        /// <summary>
        /// The Vector is filled through out.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Model_GetUpVector")]
        public static extern void RALTERIX_Model_GetUpVector(HandleRef jarg1, out Vector jarg2);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Model_Model_0")]
        public static extern IntPtr RALTERIX_Model_Model_0();
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Model_Model_1")]
        public static extern IntPtr RALTERIX_Model_Model_1(HandleRef jarg1);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Model_ObjectType")]
        public static extern Type RALTERIX_Model_ObjectType(HandleRef jarg1);
        /// <summary>
        /// Two Vectors pass by reference; their order in the signature is the only thing that
        /// separates them.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Model_SetOrientation")]
        public static extern void RALTERIX_Model_SetOrientation(HandleRef jarg1, ref Vector jarg2, ref Vector jarg3);
        /// <summary>
        /// The BOOL result comes with two Vectors filled through out.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Model_ShowOrientation")]
        public static extern bool RALTERIX_Model_ShowOrientation(HandleRef jarg1, out Vector jarg2, out Vector jarg3);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Model_UpdateWithNotifier_0")]
        public static extern IntPtr RALTERIX_Model_UpdateWithNotifier_0(HandleRef jarg1);
        /// <summary>
        /// UpdateType plus double.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Model_UpdateWithNotifier_1_0")]
        public static extern IntPtr RALTERIX_Model_UpdateWithNotifier_1_0(HandleRef jarg1, Window.UpdateType jarg2, double jarg3);
        /// <summary>
        /// Drops the double.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Model_UpdateWithNotifier_1_1")]
        public static extern IntPtr RALTERIX_Model_UpdateWithNotifier_1_1(HandleRef jarg1, Window.UpdateType jarg2);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Model_Update_0")]
        public static extern void RALTERIX_Model_Update_0(HandleRef jarg1);
        /// <summary>
        /// UpdateType plus double, void.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Model_Update_1_0")]
        public static extern void RALTERIX_Model_Update_1_0(HandleRef jarg1, Window.UpdateType jarg2, double jarg3);
        /// <summary>
        /// Drops the double.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Model_Update_1_1")]
        public static extern void RALTERIX_Model_Update_1_1(HandleRef jarg1, Window.UpdateType jarg2);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Model_delete")]
        public static extern void RALTERIX_Model_delete(HandleRef jarg1);
        /// <summary>
        /// BOOL result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeControl_GetInteractivity")]
        public static extern bool RALTERIX_NavigationCubeControl_GetInteractivity(HandleRef jarg1);
        /// <summary>
        /// Returns a plain int, while SetLocation takes NavigationCubeControl.Location, so callers
        /// convert between the two.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeControl_GetLocation")]
        public static extern int RALTERIX_NavigationCubeControl_GetLocation(HandleRef jarg1);
        /// <summary>
        /// Raw out pointer, not converted.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeControl_GetMaterialPalette")]
        public static extern void RALTERIX_NavigationCubeControl_GetMaterialPalette(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// A Rectangle filled through out.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeControl_GetPosition")]
        public static extern void RALTERIX_NavigationCubeControl_GetPosition(HandleRef jarg1, out Rectangle jarg2);
        /// <summary>
        /// An IntRectangle filled through out.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeControl_GetPositionOffsets")]
        public static extern void RALTERIX_NavigationCubeControl_GetPositionOffsets(HandleRef jarg1, out IntRectangle jarg2);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeControl_GetSegmentKey")]
        public static extern IntPtr RALTERIX_NavigationCubeControl_GetSegmentKey(HandleRef jarg1);
        /// <summary>
        /// Float by value.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeControl_GetSize")]
        public static extern float RALTERIX_NavigationCubeControl_GetSize(HandleRef jarg1);
        /// <summary>
        /// Six raw out pointers come back, then a handle goes in, then a seventh out pointer
        /// follows it, alongside the BOOL result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeControl_GetText")]
        public static extern bool RALTERIX_NavigationCubeControl_GetText(HandleRef jarg1, out IntPtr jarg2, out IntPtr jarg3, out IntPtr jarg4, out IntPtr jarg5, out IntPtr jarg6, out IntPtr jarg7, HandleRef jarg8, out IntPtr jarg9);
        /// <summary>
        /// BOOL result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeControl_GetTextVisibility")]
        public static extern bool RALTERIX_NavigationCubeControl_GetTextVisibility(HandleRef jarg1);
        /// <summary>
        /// BOOL result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeControl_GetVisibility")]
        public static extern bool RALTERIX_NavigationCubeControl_GetVisibility(HandleRef jarg1);
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeControl_NavigationCubeControl_0")]
        public static extern IntPtr RALTERIX_NavigationCubeControl_NavigationCubeControl_0(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeControl_NavigationCubeControl_1")]
        public static extern IntPtr RALTERIX_NavigationCubeControl_NavigationCubeControl_1(HandleRef jarg1);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeControl_ObjectType")]
        public static extern Type RALTERIX_NavigationCubeControl_ObjectType(HandleRef jarg1);
        /// <summary>
        /// BOOL argument.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeControl_SetInteractivity")]
        public static extern void RALTERIX_NavigationCubeControl_SetInteractivity(HandleRef jarg1, bool jarg2);
        /// <summary>
        /// The Location enum as an integer, then a Rectangle and an IntRectangle by reference.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeControl_SetLocation_0")]
        public static extern void RALTERIX_NavigationCubeControl_SetLocation_0(HandleRef jarg1, NavigationCubeControl.Location jarg2, ref Rectangle jarg3, ref IntRectangle jarg4);
        /// <summary>
        /// Drops the IntRectangle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeControl_SetLocation_1")]
        public static extern void RALTERIX_NavigationCubeControl_SetLocation_1(HandleRef jarg1, NavigationCubeControl.Location jarg2, ref Rectangle jarg3);
        /// <summary>
        /// Location only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeControl_SetLocation_2")]
        public static extern void RALTERIX_NavigationCubeControl_SetLocation_2(HandleRef jarg1, NavigationCubeControl.Location jarg2);
        /// <summary>
        /// The palette string is a temporary copy.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeControl_SetMaterialPalette")]
        public static extern void RALTERIX_NavigationCubeControl_SetMaterialPalette(HandleRef jarg1, string jarg2);
        /// <summary>
        /// Seven strings, each a temporary native copy, then a handle and a string[] with its int
        /// length. Every element of that array is also marshaled as a temporary copy.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeControl_SetMaterialPaletteAndText_0")]
        public static extern void RALTERIX_NavigationCubeControl_SetMaterialPaletteAndText_0(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5, string jarg6, string jarg7, string jarg8, HandleRef jarg9, string[] jarg10, int jarg11);
        /// <summary>
        /// Drops the string array and its count.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeControl_SetMaterialPaletteAndText_1")]
        public static extern void RALTERIX_NavigationCubeControl_SetMaterialPaletteAndText_1(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5, string jarg6, string jarg7, string jarg8, HandleRef jarg9);
        /// <summary>
        /// Rectangle by reference.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeControl_SetPosition")]
        public static extern void RALTERIX_NavigationCubeControl_SetPosition(HandleRef jarg1, ref Rectangle jarg2);
        /// <summary>
        /// IntRectangle by reference.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeControl_SetPositionOffsets")]
        public static extern void RALTERIX_NavigationCubeControl_SetPositionOffsets(HandleRef jarg1, ref IntRectangle jarg2);
        /// <summary>
        /// Float by value.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeControl_SetSize")]
        public static extern void RALTERIX_NavigationCubeControl_SetSize(HandleRef jarg1, float jarg2);
        /// <summary>
        /// BOOL argument.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeControl_SetTextVisibility")]
        public static extern void RALTERIX_NavigationCubeControl_SetTextVisibility(HandleRef jarg1, bool jarg2);
        /// <summary>
        /// Six strings, a handle, then a string[] with an int count that must match its length.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeControl_SetText_0")]
        public static extern void RALTERIX_NavigationCubeControl_SetText_0(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5, string jarg6, string jarg7, HandleRef jarg8, string[] jarg9, int jarg10);
        /// <summary>
        /// Drops the array and count.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeControl_SetText_1")]
        public static extern void RALTERIX_NavigationCubeControl_SetText_1(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5, string jarg6, string jarg7, HandleRef jarg8);
        /// <summary>
        /// BOOL argument.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeControl_SetVisibility")]
        public static extern void RALTERIX_NavigationCubeControl_SetVisibility(HandleRef jarg1, bool jarg2);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeControl_delete")]
        public static extern void RALTERIX_NavigationCubeControl_delete(HandleRef jarg1);
        /// <summary>
        /// The name arrives as a raw out pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_ExplicitGetName")]
        public static extern void RALTERIX_NavigationCubeOperator_ExplicitGetName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Operator handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_ExplicitOnModelAttached")]
        public static extern void RALTERIX_NavigationCubeOperator_ExplicitOnModelAttached(HandleRef jarg1);
        /// <summary>
        /// Two handles, BOOL back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_ExplicitOnMouseDown")]
        public static extern bool RALTERIX_NavigationCubeOperator_ExplicitOnMouseDown(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles, BOOL back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_ExplicitOnMouseMove")]
        public static extern bool RALTERIX_NavigationCubeOperator_ExplicitOnMouseMove(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles, BOOL back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_ExplicitOnMouseUp")]
        public static extern bool RALTERIX_NavigationCubeOperator_ExplicitOnMouseUp(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles, BOOL back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_ExplicitOnTouchDown")]
        public static extern bool RALTERIX_NavigationCubeOperator_ExplicitOnTouchDown(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles, BOOL back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_ExplicitOnTouchMove")]
        public static extern bool RALTERIX_NavigationCubeOperator_ExplicitOnTouchMove(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles, BOOL back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_ExplicitOnTouchUp")]
        public static extern bool RALTERIX_NavigationCubeOperator_ExplicitOnTouchUp(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles, nothing back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_ExplicitOnViewAttached")]
        public static extern void RALTERIX_NavigationCubeOperator_ExplicitOnViewAttached(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles, nothing back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_ExplicitOnViewDetached")]
        public static extern void RALTERIX_NavigationCubeOperator_ExplicitOnViewDetached(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same shape as ExplicitGetName.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_GetName")]
        public static extern void RALTERIX_NavigationCubeOperator_GetName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Returns a double by value.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_GetTransitionTime")]
        public static extern double RALTERIX_NavigationCubeOperator_GetTransitionTime(HandleRef jarg1);
        /// <summary>
        /// Mouse and modifier values by reference, then the bool.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_NavigationCubeOperator_0_0")]
        public static extern IntPtr RALTERIX_NavigationCubeOperator_NavigationCubeOperator_0_0(ref MouseButtons jarg1, ref ModifierKeys jarg2, bool jarg3);
        /// <summary>
        /// Drops the modifier argument.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_NavigationCubeOperator_0_1")]
        public static extern IntPtr RALTERIX_NavigationCubeOperator_NavigationCubeOperator_0_1(ref MouseButtons jarg1, bool jarg2);
        /// <summary>
        /// Bool only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_NavigationCubeOperator_0_2")]
        public static extern IntPtr RALTERIX_NavigationCubeOperator_NavigationCubeOperator_0_2(bool jarg1);
        /// <summary>
        /// One handle plus the bool.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_NavigationCubeOperator_1")]
        public static extern IntPtr RALTERIX_NavigationCubeOperator_NavigationCubeOperator_1(HandleRef jarg1, bool jarg2);
        /// <summary>
        /// Operator handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_OnModelAttached")]
        public static extern void RALTERIX_NavigationCubeOperator_OnModelAttached(HandleRef jarg1);
        /// <summary>
        /// Operator then event, BOOL back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_OnMouseDown")]
        public static extern bool RALTERIX_NavigationCubeOperator_OnMouseDown(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same shape as OnMouseDown.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_OnMouseMove")]
        public static extern bool RALTERIX_NavigationCubeOperator_OnMouseMove(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same shape as OnMouseDown.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_OnMouseUp")]
        public static extern bool RALTERIX_NavigationCubeOperator_OnMouseUp(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same shape as OnMouseDown.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_OnTouchDown")]
        public static extern bool RALTERIX_NavigationCubeOperator_OnTouchDown(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same shape as OnMouseDown.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_OnTouchMove")]
        public static extern bool RALTERIX_NavigationCubeOperator_OnTouchMove(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same shape as OnMouseDown.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_OnTouchUp")]
        public static extern bool RALTERIX_NavigationCubeOperator_OnTouchUp(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles, nothing back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_OnViewAttached")]
        public static extern void RALTERIX_NavigationCubeOperator_OnViewAttached(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles, nothing back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_OnViewDetached")]
        public static extern void RALTERIX_NavigationCubeOperator_OnViewDetached(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Uses Operator.RemoveCacheItemDelegate, the same type as the Operator registration.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_RegisterCacheCallback")]
        public static extern void RALTERIX_NavigationCubeOperator_RegisterCacheCallback(Operator.RemoveCacheItemDelegate jarg1);
        /// <summary>
        /// Twenty-five delegates after the handle, in fixed order; keep each referenced while
        /// native code can call it.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_RegisterCallbacks")]
        public static extern void RALTERIX_NavigationCubeOperator_RegisterCallbacks(HandleRef jarg1, NavigationCubeOperator.NavigationCubeOperatorDelegate_0 jarg2, NavigationCubeOperator.NavigationCubeOperatorDelegate_1 jarg3, NavigationCubeOperator.NavigationCubeOperatorDelegate_2 jarg4, NavigationCubeOperator.NavigationCubeOperatorDelegate_3 jarg5, NavigationCubeOperator.NavigationCubeOperatorDelegate_4 jarg6, NavigationCubeOperator.NavigationCubeOperatorDelegate_5 jarg7, NavigationCubeOperator.NavigationCubeOperatorDelegate_6 jarg8, NavigationCubeOperator.NavigationCubeOperatorDelegate_7 jarg9, NavigationCubeOperator.NavigationCubeOperatorDelegate_8 jarg10, NavigationCubeOperator.NavigationCubeOperatorDelegate_9 jarg11, NavigationCubeOperator.NavigationCubeOperatorDelegate_10 jarg12, NavigationCubeOperator.NavigationCubeOperatorDelegate_11 jarg13, NavigationCubeOperator.NavigationCubeOperatorDelegate_12 jarg14, NavigationCubeOperator.NavigationCubeOperatorDelegate_13 jarg15, NavigationCubeOperator.NavigationCubeOperatorDelegate_14 jarg16, NavigationCubeOperator.NavigationCubeOperatorDelegate_15 jarg17, NavigationCubeOperator.NavigationCubeOperatorDelegate_16 jarg18, NavigationCubeOperator.NavigationCubeOperatorDelegate_17 jarg19, NavigationCubeOperator.NavigationCubeOperatorDelegate_18 jarg20, NavigationCubeOperator.NavigationCubeOperatorDelegate_19 jarg21, NavigationCubeOperator.NavigationCubeOperatorDelegate_20 jarg22, NavigationCubeOperator.NavigationCubeOperatorDelegate_21 jarg23, NavigationCubeOperator.NavigationCubeOperatorDelegate_22 jarg24, NavigationCubeOperator.NavigationCubeOperatorDelegate_23 jarg25, NavigationCubeOperator.NavigationCubeOperatorDelegate_24 jarg26);
        /// <summary>
        /// Two handles in.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_SetReferenceSegment_0")]
        public static extern void RALTERIX_NavigationCubeOperator_SetReferenceSegment_0(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// A raw handle array with its int count; the source wrappers stay reachable until the call
        /// returns.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_SetReferenceSegment_1")]
        public static extern void RALTERIX_NavigationCubeOperator_SetReferenceSegment_1(HandleRef jarg1, IntPtr[] jarg2, int jarg3);
        /// <summary>
        /// The double goes in by value.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_SetTransitionTime")]
        public static extern void RALTERIX_NavigationCubeOperator_SetTransitionTime(HandleRef jarg1, double jarg2);
        /// <summary>
        /// Raw out pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_ShowReferenceSegment")]
        public static extern void RALTERIX_NavigationCubeOperator_ShowReferenceSegment(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_delete")]
        public static extern void RALTERIX_NavigationCubeOperator_delete(HandleRef jarg1);
        /// <summary>
        /// Static, no arguments.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_nondirector_classid")]
        public static extern IntPtr RALTERIX_NavigationCubeOperator_nondirector_classid();
        /// <summary>
        /// Plain pointer in and out.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_NavigationCubeOperator_rentalPtrGet")]
        public static extern IntPtr RALTERIX_NavigationCubeOperator_rentalPtrGet(IntPtr jarg1);
        /// <summary>
        /// Returns a ulong count.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorControl_GetCount_0")]
        public static extern ulong RALTERIX_OperatorControl_GetCount_0(HandleRef jarg1);
        /// <summary>
        /// Counts for one Operator.Priority, passed as its integer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorControl_GetCount_1")]
        public static extern ulong RALTERIX_OperatorControl_GetCount_1(HandleRef jarg1, Operator.Priority jarg2);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorControl_ObjectType")]
        public static extern Type RALTERIX_OperatorControl_ObjectType(HandleRef jarg1);
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorControl_OperatorControl_0")]
        public static extern IntPtr RALTERIX_OperatorControl_OperatorControl_0(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorControl_OperatorControl_1")]
        public static extern IntPtr RALTERIX_OperatorControl_OperatorControl_1(HandleRef jarg1);
        /// <summary>
        /// Priority in, BOOL out.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorControl_Pop_0_0")]
        public static extern bool RALTERIX_OperatorControl_Pop_0_0(HandleRef jarg1, Operator.Priority jarg2);
        /// <summary>
        /// Drops the priority.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorControl_Pop_0_1")]
        public static extern bool RALTERIX_OperatorControl_Pop_0_1(HandleRef jarg1);
        /// <summary>
        /// A plain IntPtr goes in by value, so native code can only write through it.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorControl_Pop_1")]
        public static extern bool RALTERIX_OperatorControl_Pop_1(HandleRef jarg1, IntPtr jarg2);
        /// <summary>
        /// Priority, then a plain pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorControl_Pop_2")]
        public static extern bool RALTERIX_OperatorControl_Pop_2(HandleRef jarg1, Operator.Priority jarg2, IntPtr jarg3);
        /// <summary>
        /// Control handle, operator handle, then the priority.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorControl_Push_0")]
        public static extern void RALTERIX_OperatorControl_Push_0(HandleRef jarg1, HandleRef jarg2, Operator.Priority jarg3);
        /// <summary>
        /// Drops the priority.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorControl_Push_1")]
        public static extern void RALTERIX_OperatorControl_Push_1(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same shape as Push_0 through another export.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorControl_Set_0_0")]
        public static extern void RALTERIX_OperatorControl_Set_0_0(HandleRef jarg1, HandleRef jarg2, Operator.Priority jarg3);
        /// <summary>
        /// Drops the priority.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorControl_Set_0_1")]
        public static extern void RALTERIX_OperatorControl_Set_0_1(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// A raw array of the shape OperatorPtrArray.ToCptrArray builds. Those holders stay
        /// allocated until DeleteCptrsInArray, which runs after this call returns.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorControl_Set_1_0")]
        public static extern void RALTERIX_OperatorControl_Set_1_0(HandleRef jarg1, IntPtr[] jarg2, int jarg3, Operator.Priority jarg4);
        /// <summary>
        /// Drops the priority.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorControl_Set_1_1")]
        public static extern void RALTERIX_OperatorControl_Set_1_1(HandleRef jarg1, IntPtr[] jarg2, int jarg3);
        /// <summary>
        /// A plain pointer in, a BOOL out.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorControl_ShowTop_0")]
        public static extern bool RALTERIX_OperatorControl_ShowTop_0(HandleRef jarg1, IntPtr jarg2);
        /// <summary>
        /// Priority, then a plain pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorControl_ShowTop_1")]
        public static extern bool RALTERIX_OperatorControl_ShowTop_1(HandleRef jarg1, Operator.Priority jarg2, IntPtr jarg3);
        /// <summary>
        /// The BOOL result comes with a raw out pointer of the kind OperatorPtrArray is constructed
        /// from; its ShowArray deletes each holder after lookup.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorControl_Show_0")]
        public static extern bool RALTERIX_OperatorControl_Show_0(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Priority-specific form of Show_0.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorControl_Show_1")]
        public static extern bool RALTERIX_OperatorControl_Show_1(HandleRef jarg1, Operator.Priority jarg2, out IntPtr jarg3);
        /// <summary>
        /// Priority in.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorControl_UnsetEverything_0")]
        public static extern void RALTERIX_OperatorControl_UnsetEverything_0(HandleRef jarg1, Operator.Priority jarg2);
        /// <summary>
        /// No priority.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorControl_UnsetEverything_1")]
        public static extern void RALTERIX_OperatorControl_UnsetEverything_1(HandleRef jarg1);
        /// <summary>
        /// Priority in.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorControl_UnsetTop_0")]
        public static extern void RALTERIX_OperatorControl_UnsetTop_0(HandleRef jarg1, Operator.Priority jarg2);
        /// <summary>
        /// No priority.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorControl_UnsetTop_1")]
        public static extern void RALTERIX_OperatorControl_UnsetTop_1(HandleRef jarg1);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorControl_delete")]
        public static extern void RALTERIX_OperatorControl_delete(HandleRef jarg1);
        /// <summary>
        /// Static: a Vector by reference and a ProjectedPlane enum, with a float back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorUtility_CalculateAngleOrbitOnPlane")]
        public static extern float RALTERIX_OperatorUtility_CalculateAngleOrbitOnPlane(ref Vector jarg1, OperatorUtility.ProjectedPlane jarg2);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorUtility_OperatorUtility_0")]
        public static extern IntPtr RALTERIX_OperatorUtility_OperatorUtility_0();
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorUtility_OperatorUtility_1")]
        public static extern IntPtr RALTERIX_OperatorUtility_OperatorUtility_1(HandleRef jarg1);
        /// <summary>
        /// Static: a Point by reference in, a Vector filled through out.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorUtility_ScreenToSphereMousePoint")]
        public static extern void RALTERIX_OperatorUtility_ScreenToSphereMousePoint(ref Point jarg1, out Vector jarg2);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_OperatorUtility_delete")]
        public static extern void RALTERIX_OperatorUtility_delete(HandleRef jarg1);
        /// <summary>
        /// Two handles, no result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_Assign")]
        public static extern void RALTERIX_Operator_Assign(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Operator handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_DetachView")]
        public static extern void RALTERIX_Operator_DetachView(HandleRef jarg1);
        /// <summary>
        /// BOOL from two handles.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_Equals")]
        public static extern bool RALTERIX_Operator_Equals(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same shape as Assign.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_ExplicitAssign")]
        public static extern void RALTERIX_Operator_ExplicitAssign(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same shape as Equals.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_ExplicitEquals")]
        public static extern bool RALTERIX_Operator_ExplicitEquals(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// The name arrives as a raw out pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_ExplicitGetName")]
        public static extern void RALTERIX_Operator_ExplicitGetName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Two handles, BOOL back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_ExplicitIsMouseTriggered")]
        public static extern bool RALTERIX_Operator_ExplicitIsMouseTriggered(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_ExplicitObjectType")]
        public static extern Type RALTERIX_Operator_ExplicitObjectType(HandleRef jarg1);
        /// <summary>
        /// Operator and key event by handle, BOOL back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_ExplicitOnKeyDown")]
        public static extern bool RALTERIX_Operator_ExplicitOnKeyDown(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same shape as ExplicitOnKeyDown.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_ExplicitOnKeyUp")]
        public static extern bool RALTERIX_Operator_ExplicitOnKeyUp(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Operator handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_ExplicitOnModelAttached")]
        public static extern void RALTERIX_Operator_ExplicitOnModelAttached(HandleRef jarg1);
        /// <summary>
        /// Operator handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_ExplicitOnModelDetached")]
        public static extern void RALTERIX_Operator_ExplicitOnModelDetached(HandleRef jarg1);
        /// <summary>
        /// Two handles, BOOL back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_ExplicitOnMouseDown")]
        public static extern bool RALTERIX_Operator_ExplicitOnMouseDown(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles, BOOL back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_ExplicitOnMouseEnter")]
        public static extern bool RALTERIX_Operator_ExplicitOnMouseEnter(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles, BOOL back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_ExplicitOnMouseLeave")]
        public static extern bool RALTERIX_Operator_ExplicitOnMouseLeave(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles, BOOL back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_ExplicitOnMouseMove")]
        public static extern bool RALTERIX_Operator_ExplicitOnMouseMove(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles, BOOL back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_ExplicitOnMouseUp")]
        public static extern bool RALTERIX_Operator_ExplicitOnMouseUp(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles, BOOL back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_ExplicitOnMouseWheel")]
        public static extern bool RALTERIX_Operator_ExplicitOnMouseWheel(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// The text is a temporary native copy, valid only during the call.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_ExplicitOnTextInput")]
        public static extern bool RALTERIX_Operator_ExplicitOnTextInput(HandleRef jarg1, string jarg2);
        /// <summary>
        /// Two handles, BOOL back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_ExplicitOnTimerTick")]
        public static extern bool RALTERIX_Operator_ExplicitOnTimerTick(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles, BOOL back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_ExplicitOnTouchDown")]
        public static extern bool RALTERIX_Operator_ExplicitOnTouchDown(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles, BOOL back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_ExplicitOnTouchMove")]
        public static extern bool RALTERIX_Operator_ExplicitOnTouchMove(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles, BOOL back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_ExplicitOnTouchUp")]
        public static extern bool RALTERIX_Operator_ExplicitOnTouchUp(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles, nothing back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_ExplicitOnViewAttached")]
        public static extern void RALTERIX_Operator_ExplicitOnViewAttached(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles, nothing back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_ExplicitOnViewDetached")]
        public static extern void RALTERIX_Operator_ExplicitOnViewDetached(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_GetAttachedView")]
        public static extern IntPtr RALTERIX_Operator_GetAttachedView(HandleRef jarg1);
        /// <summary>
        /// ModifierKeys filled through out.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_GetModifierTrigger")]
        public static extern void RALTERIX_Operator_GetModifierTrigger(HandleRef jarg1, out ModifierKeys jarg2);
        /// <summary>
        /// MouseButtons filled through out.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_GetMouseTrigger")]
        public static extern void RALTERIX_Operator_GetMouseTrigger(HandleRef jarg1, out MouseButtons jarg2);
        /// <summary>
        /// Same shape as ExplicitGetName.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_GetName")]
        public static extern void RALTERIX_Operator_GetName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Same shape as ExplicitIsMouseTriggered.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_IsMouseTriggered")]
        public static extern bool RALTERIX_Operator_IsMouseTriggered(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_ObjectType")]
        public static extern Type RALTERIX_Operator_ObjectType(HandleRef jarg1);
        /// <summary>
        /// Same shape as ExplicitOnKeyDown.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_OnKeyDown")]
        public static extern bool RALTERIX_Operator_OnKeyDown(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same shape as ExplicitOnKeyUp.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_OnKeyUp")]
        public static extern bool RALTERIX_Operator_OnKeyUp(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Operator handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_OnModelAttached")]
        public static extern void RALTERIX_Operator_OnModelAttached(HandleRef jarg1);
        /// <summary>
        /// Operator handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_OnModelDetached")]
        public static extern void RALTERIX_Operator_OnModelDetached(HandleRef jarg1);
        /// <summary>
        /// Same shape as ExplicitOnMouseDown.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_OnMouseDown")]
        public static extern bool RALTERIX_Operator_OnMouseDown(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same shape as ExplicitOnMouseEnter.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_OnMouseEnter")]
        public static extern bool RALTERIX_Operator_OnMouseEnter(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same shape as ExplicitOnMouseLeave.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_OnMouseLeave")]
        public static extern bool RALTERIX_Operator_OnMouseLeave(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same shape as ExplicitOnMouseMove.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_OnMouseMove")]
        public static extern bool RALTERIX_Operator_OnMouseMove(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same shape as ExplicitOnMouseUp.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_OnMouseUp")]
        public static extern bool RALTERIX_Operator_OnMouseUp(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same shape as ExplicitOnMouseWheel.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_OnMouseWheel")]
        public static extern bool RALTERIX_Operator_OnMouseWheel(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// The text is copied for the call only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_OnTextInput")]
        public static extern bool RALTERIX_Operator_OnTextInput(HandleRef jarg1, string jarg2);
        /// <summary>
        /// Same shape as ExplicitOnTimerTick.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_OnTimerTick")]
        public static extern bool RALTERIX_Operator_OnTimerTick(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same shape as ExplicitOnTouchDown.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_OnTouchDown")]
        public static extern bool RALTERIX_Operator_OnTouchDown(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same shape as ExplicitOnTouchMove.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_OnTouchMove")]
        public static extern bool RALTERIX_Operator_OnTouchMove(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same shape as ExplicitOnTouchUp.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_OnTouchUp")]
        public static extern bool RALTERIX_Operator_OnTouchUp(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles, nothing back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_OnViewAttached")]
        public static extern void RALTERIX_Operator_OnViewAttached(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles, nothing back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_OnViewDetached")]
        public static extern void RALTERIX_Operator_OnViewDetached(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Mouse and modifier values by reference, then the bool.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_Operator_0_0")]
        public static extern IntPtr RALTERIX_Operator_Operator_0_0(ref MouseButtons jarg1, ref ModifierKeys jarg2, bool jarg3);
        /// <summary>
        /// Drops the modifier argument.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_Operator_0_1")]
        public static extern IntPtr RALTERIX_Operator_Operator_0_1(ref MouseButtons jarg1, bool jarg2);
        /// <summary>
        /// Bool only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_Operator_0_2")]
        public static extern IntPtr RALTERIX_Operator_Operator_0_2(bool jarg1);
        /// <summary>
        /// One handle plus the bool.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_Operator_1")]
        public static extern IntPtr RALTERIX_Operator_Operator_1(HandleRef jarg1, bool jarg2);
        /// <summary>
        /// Static removal-callback registration, shared in type with the other operator
        /// registrations.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_RegisterCacheCallback")]
        public static extern void RALTERIX_Operator_RegisterCacheCallback(Operator.RemoveCacheItemDelegate jarg1);
        /// <summary>
        /// Twenty-five delegates after the handle; managed code must keep each one referenced.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_RegisterCallbacks")]
        public static extern void RALTERIX_Operator_RegisterCallbacks(HandleRef jarg1, Operator.OperatorDelegate_0 jarg2, Operator.OperatorDelegate_1 jarg3, Operator.OperatorDelegate_2 jarg4, Operator.OperatorDelegate_3 jarg5, Operator.OperatorDelegate_4 jarg6, Operator.OperatorDelegate_5 jarg7, Operator.OperatorDelegate_6 jarg8, Operator.OperatorDelegate_7 jarg9, Operator.OperatorDelegate_8 jarg10, Operator.OperatorDelegate_9 jarg11, Operator.OperatorDelegate_10 jarg12, Operator.OperatorDelegate_11 jarg13, Operator.OperatorDelegate_12 jarg14, Operator.OperatorDelegate_13 jarg15, Operator.OperatorDelegate_14 jarg16, Operator.OperatorDelegate_15 jarg17, Operator.OperatorDelegate_16 jarg18, Operator.OperatorDelegate_17 jarg19, Operator.OperatorDelegate_18 jarg20, Operator.OperatorDelegate_19 jarg21, Operator.OperatorDelegate_20 jarg22, Operator.OperatorDelegate_21 jarg23, Operator.OperatorDelegate_22 jarg24, Operator.OperatorDelegate_23 jarg25, Operator.OperatorDelegate_24 jarg26);
        /// <summary>
        /// ModifierKeys by reference.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_SetModifierTrigger")]
        public static extern void RALTERIX_Operator_SetModifierTrigger(HandleRef jarg1, ref ModifierKeys jarg2);
        /// <summary>
        /// MouseButtons by reference.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_SetMouseTrigger")]
        public static extern void RALTERIX_Operator_SetMouseTrigger(HandleRef jarg1, ref MouseButtons jarg2);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_delete")]
        public static extern void RALTERIX_Operator_delete(HandleRef jarg1);
        /// <summary>
        /// OperatorPtrArray calls this to free each holder, both after reading a returned array and
        /// in DeleteCptrsInArray.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_deleteSharedPtr")]
        public static extern void RALTERIX_Operator_deleteSharedPtr(IntPtr jarg1);
        /// <summary>
        /// OperatorPtrArray.ToCptrArray takes one new holder from this for each operator.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_emptySharedPtr")]
        public static extern IntPtr RALTERIX_Operator_emptySharedPtr();
        /// <summary>
        /// Static, no arguments.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_nondirector_classid")]
        public static extern IntPtr RALTERIX_Operator_nondirector_classid();
        /// <summary>
        /// Plain pointer in and out.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_rentalPtrGet")]
        public static extern IntPtr RALTERIX_Operator_rentalPtrGet(IntPtr jarg1);
        /// <summary>
        /// Stores a pointer into an existing holder; OperatorPtrArray passes the handle from
        /// Operator.getSPtr as the second argument.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_rentalPtrSet")]
        public static extern void RALTERIX_Operator_rentalPtrSet(IntPtr jarg1, IntPtr jarg2);
        /// <summary>
        /// Plain pointer in and out.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Operator_sharedPtrGet")]
        public static extern IntPtr RALTERIX_Operator_sharedPtrGet(IntPtr jarg1);
        /// <summary>
        /// The keyframe passes by reference.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_PointSampler_AddKeyframe")]
        public static extern void RALTERIX_PointSampler_AddKeyframe(HandleRef jarg1, ref PointKeyframe jarg2);
        /// <summary>
        /// ulong count before the data pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_PointSampler_AddKeyframes")]
        public static extern void RALTERIX_PointSampler_AddKeyframes(HandleRef jarg1, ulong jarg2, IntPtr jarg3);
        /// <summary>
        /// Raw out pointer of the kind PointSplineControlValuesArray copies from.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_PointSampler_GetControlValues")]
        public static extern void RALTERIX_PointSampler_GetControlValues(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Raw out pointer of the kind PointKeyframeArray copies from.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_PointSampler_GetKeyframes")]
        public static extern void RALTERIX_PointSampler_GetKeyframes(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_PointSampler_ObjectType")]
        public static extern Type RALTERIX_PointSampler_ObjectType(HandleRef jarg1);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_PointSampler_PointSampler_0")]
        public static extern IntPtr RALTERIX_PointSampler_PointSampler_0();
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_PointSampler_PointSampler_1")]
        public static extern IntPtr RALTERIX_PointSampler_PointSampler_1(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_PointSampler_PointSampler_2")]
        public static extern IntPtr RALTERIX_PointSampler_PointSampler_2(HandleRef jarg1);
        /// <summary>
        /// Pointer first, int count second.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_PointSampler_SetControlValues")]
        public static extern void RALTERIX_PointSampler_SetControlValues(HandleRef jarg1, IntPtr jarg2, int jarg3);
        /// <summary>
        /// ulong count first, pointer second.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_PointSampler_SetKeyframes")]
        public static extern void RALTERIX_PointSampler_SetKeyframes(HandleRef jarg1, ulong jarg2, IntPtr jarg3);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_PointSampler_delete")]
        public static extern void RALTERIX_PointSampler_delete(HandleRef jarg1);
        /// <summary>
        /// The keyframe passes by reference.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_QuaternionSampler_AddKeyframe")]
        public static extern void RALTERIX_QuaternionSampler_AddKeyframe(HandleRef jarg1, ref QuaternionKeyframe jarg2);
        /// <summary>
        /// ulong count, then the data pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_QuaternionSampler_AddKeyframes")]
        public static extern void RALTERIX_QuaternionSampler_AddKeyframes(HandleRef jarg1, ulong jarg2, IntPtr jarg3);
        /// <summary>
        /// Raw out pointer of the kind QuaternionSplineControlValuesArray copies from.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_QuaternionSampler_GetControlValues")]
        public static extern void RALTERIX_QuaternionSampler_GetControlValues(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Raw out pointer of the kind QuaternionKeyframeArray copies from.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_QuaternionSampler_GetKeyframes")]
        public static extern void RALTERIX_QuaternionSampler_GetKeyframes(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_QuaternionSampler_ObjectType")]
        public static extern Type RALTERIX_QuaternionSampler_ObjectType(HandleRef jarg1);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_QuaternionSampler_QuaternionSampler_0")]
        public static extern IntPtr RALTERIX_QuaternionSampler_QuaternionSampler_0();
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_QuaternionSampler_QuaternionSampler_1")]
        public static extern IntPtr RALTERIX_QuaternionSampler_QuaternionSampler_1(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_QuaternionSampler_QuaternionSampler_2")]
        public static extern IntPtr RALTERIX_QuaternionSampler_QuaternionSampler_2(HandleRef jarg1);
        /// <summary>
        /// Pointer, then int count.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_QuaternionSampler_SetControlValues")]
        public static extern void RALTERIX_QuaternionSampler_SetControlValues(HandleRef jarg1, IntPtr jarg2, int jarg3);
        /// <summary>
        /// ulong count, then pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_QuaternionSampler_SetKeyframes")]
        public static extern void RALTERIX_QuaternionSampler_SetKeyframes(HandleRef jarg1, ulong jarg2, IntPtr jarg3);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_QuaternionSampler_delete")]
        public static extern void RALTERIX_QuaternionSampler_delete(HandleRef jarg1);
        /// <summary>
        /// The keyframe passes by reference.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_RGBColorSampler_AddKeyframe")]
        public static extern void RALTERIX_RGBColorSampler_AddKeyframe(HandleRef jarg1, ref RGBColorKeyframe jarg2);
        /// <summary>
        /// ulong count, then pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_RGBColorSampler_AddKeyframes")]
        public static extern void RALTERIX_RGBColorSampler_AddKeyframes(HandleRef jarg1, ulong jarg2, IntPtr jarg3);
        /// <summary>
        /// Raw out pointer of the kind RGBColorSplineControlValuesArray copies from.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_RGBColorSampler_GetControlValues")]
        public static extern void RALTERIX_RGBColorSampler_GetControlValues(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Raw out pointer of the kind RGBColorKeyframeArray copies from.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_RGBColorSampler_GetKeyframes")]
        public static extern void RALTERIX_RGBColorSampler_GetKeyframes(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_RGBColorSampler_ObjectType")]
        public static extern Type RALTERIX_RGBColorSampler_ObjectType(HandleRef jarg1);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_RGBColorSampler_RGBColorSampler_0")]
        public static extern IntPtr RALTERIX_RGBColorSampler_RGBColorSampler_0();
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_RGBColorSampler_RGBColorSampler_1")]
        public static extern IntPtr RALTERIX_RGBColorSampler_RGBColorSampler_1(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_RGBColorSampler_RGBColorSampler_2")]
        public static extern IntPtr RALTERIX_RGBColorSampler_RGBColorSampler_2(HandleRef jarg1);
        /// <summary>
        /// Pointer, then int count.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_RGBColorSampler_SetControlValues")]
        public static extern void RALTERIX_RGBColorSampler_SetControlValues(HandleRef jarg1, IntPtr jarg2, int jarg3);
        /// <summary>
        /// ulong count, then pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_RGBColorSampler_SetKeyframes")]
        public static extern void RALTERIX_RGBColorSampler_SetKeyframes(HandleRef jarg1, ulong jarg2, IntPtr jarg3);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_RGBColorSampler_delete")]
        public static extern void RALTERIX_RGBColorSampler_delete(HandleRef jarg1);
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Rendering_Rendering")]
        public static extern IntPtr RALTERIX_Rendering_Rendering(HandleRef jarg1);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Rendering_delete")]
        public static extern void RALTERIX_Rendering_delete(HandleRef jarg1);
        /// <summary>
        /// Two handles, no result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Sampler_Assign")]
        public static extern void RALTERIX_Sampler_Assign(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// BOOL from two handles.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Sampler_Equals")]
        public static extern bool RALTERIX_Sampler_Equals(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Returns the nested enum by value.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Sampler_GetInterpolation")]
        public static extern Sampler.InterpolationType RALTERIX_Sampler_GetInterpolation(HandleRef jarg1);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Sampler_ObjectType")]
        public static extern Type RALTERIX_Sampler_ObjectType(HandleRef jarg1);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Sampler_Sampler_0")]
        public static extern IntPtr RALTERIX_Sampler_Sampler_0();
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Sampler_Sampler_1")]
        public static extern IntPtr RALTERIX_Sampler_Sampler_1(HandleRef jarg1);
        /// <summary>
        /// The enum goes in as its integer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Sampler_SetInterpolation")]
        public static extern void RALTERIX_Sampler_SetInterpolation(HandleRef jarg1, Sampler.InterpolationType jarg2);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Sampler_delete")]
        public static extern void RALTERIX_Sampler_delete(HandleRef jarg1);
        /// <summary>
        /// Two handles, no result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_Assign")]
        public static extern void RALTERIX_SceneTreeItem_Assign(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Item handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_Collapse")]
        public static extern void RALTERIX_SceneTreeItem_Collapse(HandleRef jarg1);
        /// <summary>
        /// BOOL from two handles.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_Equals")]
        public static extern bool RALTERIX_SceneTreeItem_Equals(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Item handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_Expand")]
        public static extern void RALTERIX_SceneTreeItem_Expand(HandleRef jarg1);
        /// <summary>
        /// Same shape as Assign.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_ExplicitAssign")]
        public static extern void RALTERIX_SceneTreeItem_ExplicitAssign(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same shape as Collapse.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_ExplicitCollapse")]
        public static extern void RALTERIX_SceneTreeItem_ExplicitCollapse(HandleRef jarg1);
        /// <summary>
        /// Same shape as Expand.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_ExplicitExpand")]
        public static extern void RALTERIX_SceneTreeItem_ExplicitExpand(HandleRef jarg1);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_ExplicitObjectType")]
        public static extern Type RALTERIX_SceneTreeItem_ExplicitObjectType(HandleRef jarg1);
        /// <summary>
        /// Item handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_ExplicitSelect")]
        public static extern void RALTERIX_SceneTreeItem_ExplicitSelect(HandleRef jarg1);
        /// <summary>
        /// Item handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_ExplicitUnselect")]
        public static extern void RALTERIX_SceneTreeItem_ExplicitUnselect(HandleRef jarg1);
        /// <summary>
        /// Returns a plain int, while HasItemType takes SceneTree.ItemType, so callers convert
        /// between them.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_GetItemType")]
        public static extern int RALTERIX_SceneTreeItem_GetItemType(HandleRef jarg1);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_GetKey")]
        public static extern IntPtr RALTERIX_SceneTreeItem_GetKey(HandleRef jarg1);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_GetKeyPath")]
        public static extern IntPtr RALTERIX_SceneTreeItem_GetKeyPath(HandleRef jarg1);
        /// <summary>
        /// The title arrives as a raw out pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_GetTitle")]
        public static extern void RALTERIX_SceneTreeItem_GetTitle(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Plain IntPtr by value; the tree can only be written into memory the caller supplies.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_GetTree")]
        public static extern void RALTERIX_SceneTreeItem_GetTree(HandleRef jarg1, IntPtr jarg2);
        /// <summary>
        /// BOOL result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_HasChildren")]
        public static extern bool RALTERIX_SceneTreeItem_HasChildren(HandleRef jarg1);
        /// <summary>
        /// The enum goes in as an integer, and a BOOL comes back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_HasItemType")]
        public static extern bool RALTERIX_SceneTreeItem_HasItemType(HandleRef jarg1, SceneTree.ItemType jarg2);
        /// <summary>
        /// ulong layer argument.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_Highlight_0_0")]
        public static extern void RALTERIX_SceneTreeItem_Highlight_0_0(HandleRef jarg1, ulong jarg2);
        /// <summary>
        /// Drops the layer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_Highlight_0_1")]
        public static extern void RALTERIX_SceneTreeItem_Highlight_0_1(HandleRef jarg1);
        /// <summary>
        /// Two handles.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_Highlight_1")]
        public static extern void RALTERIX_SceneTreeItem_Highlight_1(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// BOOL result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_IsExpanded")]
        public static extern bool RALTERIX_SceneTreeItem_IsExpanded(HandleRef jarg1);
        /// <summary>
        /// BOOL result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_IsHighlightable")]
        public static extern bool RALTERIX_SceneTreeItem_IsHighlightable(HandleRef jarg1);
        /// <summary>
        /// BOOL result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_IsHighlighted")]
        public static extern bool RALTERIX_SceneTreeItem_IsHighlighted(HandleRef jarg1);
        /// <summary>
        /// BOOL result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_IsSelected")]
        public static extern bool RALTERIX_SceneTreeItem_IsSelected(HandleRef jarg1);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_ObjectType")]
        public static extern Type RALTERIX_SceneTreeItem_ObjectType(HandleRef jarg1);
        /// <summary>
        /// Item handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_ReExpand")]
        public static extern void RALTERIX_SceneTreeItem_ReExpand(HandleRef jarg1);
        /// <summary>
        /// Static registration of a SceneTreeItem.RemoveCacheItemDelegate, to be kept referenced.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_RegisterCacheCallback")]
        public static extern void RALTERIX_SceneTreeItem_RegisterCacheCallback(SceneTreeItem.RemoveCacheItemDelegate jarg1);
        /// <summary>
        /// Ten delegates in fixed order after the handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_RegisterCallbacks")]
        public static extern void RALTERIX_SceneTreeItem_RegisterCallbacks(HandleRef jarg1, SceneTreeItem.SceneTreeItemDelegate_0 jarg2, SceneTreeItem.SceneTreeItemDelegate_1 jarg3, SceneTreeItem.SceneTreeItemDelegate_2 jarg4, SceneTreeItem.SceneTreeItemDelegate_3 jarg5, SceneTreeItem.SceneTreeItemDelegate_4 jarg6, SceneTreeItem.SceneTreeItemDelegate_5 jarg7, SceneTreeItem.SceneTreeItemDelegate_6 jarg8, SceneTreeItem.SceneTreeItemDelegate_7 jarg9, SceneTreeItem.SceneTreeItemDelegate_8 jarg10, SceneTreeItem.SceneTreeItemDelegate_9 jarg11);
        /// <summary>
        /// Bool only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_SceneTreeItem_0")]
        public static extern IntPtr RALTERIX_SceneTreeItem_SceneTreeItem_0(bool jarg1);
        /// <summary>
        /// One handle plus bool.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_SceneTreeItem_1")]
        public static extern IntPtr RALTERIX_SceneTreeItem_SceneTreeItem_1(HandleRef jarg1, bool jarg2);
        /// <summary>
        /// Two handles plus bool.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_SceneTreeItem_2")]
        public static extern IntPtr RALTERIX_SceneTreeItem_SceneTreeItem_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);
        /// <summary>
        /// Same shape as _2 through another export.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_SceneTreeItem_3")]
        public static extern IntPtr RALTERIX_SceneTreeItem_SceneTreeItem_3(HandleRef jarg1, HandleRef jarg2, bool jarg3);
        /// <summary>
        /// Same shape again.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_SceneTreeItem_4")]
        public static extern IntPtr RALTERIX_SceneTreeItem_SceneTreeItem_4(HandleRef jarg1, HandleRef jarg2, bool jarg3);
        /// <summary>
        /// Same shape again; only the export name distinguishes _2 to _5.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_SceneTreeItem_5")]
        public static extern IntPtr RALTERIX_SceneTreeItem_SceneTreeItem_5(HandleRef jarg1, HandleRef jarg2, bool jarg3);
        /// <summary>
        /// Two handles, the ItemType as an integer, a temporary string copy, then the bool.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_SceneTreeItem_6_0")]
        public static extern IntPtr RALTERIX_SceneTreeItem_SceneTreeItem_6_0(HandleRef jarg1, HandleRef jarg2, SceneTree.ItemType jarg3, string jarg4, bool jarg5);
        /// <summary>
        /// Drops the string.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_SceneTreeItem_6_1")]
        public static extern IntPtr RALTERIX_SceneTreeItem_SceneTreeItem_6_1(HandleRef jarg1, HandleRef jarg2, SceneTree.ItemType jarg3, bool jarg4);
        /// <summary>
        /// Item handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_Select")]
        public static extern void RALTERIX_SceneTreeItem_Select(HandleRef jarg1);
        /// <summary>
        /// ulong layer argument.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_Unhighlight_0_0")]
        public static extern void RALTERIX_SceneTreeItem_Unhighlight_0_0(HandleRef jarg1, ulong jarg2);
        /// <summary>
        /// Drops the layer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_Unhighlight_0_1")]
        public static extern void RALTERIX_SceneTreeItem_Unhighlight_0_1(HandleRef jarg1);
        /// <summary>
        /// Two handles.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_Unhighlight_1")]
        public static extern void RALTERIX_SceneTreeItem_Unhighlight_1(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Item handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_Unselect")]
        public static extern void RALTERIX_SceneTreeItem_Unselect(HandleRef jarg1);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_delete")]
        public static extern void RALTERIX_SceneTreeItem_delete(HandleRef jarg1);
        /// <summary>
        /// Plain pointer in and out.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_rentalPtrGet")]
        public static extern IntPtr RALTERIX_SceneTreeItem_rentalPtrGet(IntPtr jarg1);
        /// <summary>
        /// Two plain pointers.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_rentalPtrSet")]
        public static extern void RALTERIX_SceneTreeItem_rentalPtrSet(IntPtr jarg1, IntPtr jarg2);
        /// <summary>
        /// Two plain pointers, nothing returned.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_rentalPtrToSharedPtr")]
        public static extern void RALTERIX_SceneTreeItem_rentalPtrToSharedPtr(IntPtr jarg1, IntPtr jarg2);
        /// <summary>
        /// Plain pointer in and out.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_sharedPtrGet")]
        public static extern IntPtr RALTERIX_SceneTreeItem_sharedPtrGet(IntPtr jarg1);
        /// <summary>
        /// Frees a holder given as a plain pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTree_deleteSharedPtr")]
        public static extern void RALTERIX_SceneTree_deleteSharedPtr(IntPtr jarg1);
        /// <summary>
        /// Returns a new holder pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTree_emptySharedPtr")]
        public static extern IntPtr RALTERIX_SceneTree_emptySharedPtr();
        /// <summary>
        /// Plain pointer in and out.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTree_sharedPtrGet")]
        public static extern IntPtr RALTERIX_SceneTree_sharedPtrGet(IntPtr jarg1);
        /// <summary>
        /// Raw out pointer for the class name.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SmoothTransitionCompleteEvent_ClassName")]
        public static extern void RALTERIX_SmoothTransitionCompleteEvent_ClassName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SmoothTransitionCompleteEvent_Clone")]
        public static extern IntPtr RALTERIX_SmoothTransitionCompleteEvent_Clone(HandleRef jarg1);
        /// <summary>
        /// BOOL from two handles.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SmoothTransitionCompleteEvent_Drop")]
        public static extern bool RALTERIX_SmoothTransitionCompleteEvent_Drop(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same shape as ClassName.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SmoothTransitionCompleteEvent_ExplicitClassName")]
        public static extern void RALTERIX_SmoothTransitionCompleteEvent_ExplicitClassName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Same shape as Clone.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SmoothTransitionCompleteEvent_ExplicitClone")]
        public static extern IntPtr RALTERIX_SmoothTransitionCompleteEvent_ExplicitClone(HandleRef jarg1);
        /// <summary>
        /// Same shape as Drop.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SmoothTransitionCompleteEvent_ExplicitDrop")]
        public static extern bool RALTERIX_SmoothTransitionCompleteEvent_ExplicitDrop(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// DtorDelegate and four delegates, kept referenced.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SmoothTransitionCompleteEvent_RegisterCallbacks")]
        public static extern void RALTERIX_SmoothTransitionCompleteEvent_RegisterCallbacks(HandleRef jarg1, Event.DtorDelegate jarg2, SmoothTransitionCompleteEvent.SmoothTransitionCompleteEventDelegate_0 jarg3, SmoothTransitionCompleteEvent.SmoothTransitionCompleteEventDelegate_1 jarg4, SmoothTransitionCompleteEvent.SmoothTransitionCompleteEventDelegate_2 jarg5, SmoothTransitionCompleteEvent.SmoothTransitionCompleteEventDelegate_3 jarg6);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SmoothTransitionCompleteEvent_SmoothTransitionCompleteEvent_0")]
        public static extern IntPtr RALTERIX_SmoothTransitionCompleteEvent_SmoothTransitionCompleteEvent_0();
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SmoothTransitionCompleteEvent_SmoothTransitionCompleteEvent_1")]
        public static extern IntPtr RALTERIX_SmoothTransitionCompleteEvent_SmoothTransitionCompleteEvent_1(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SmoothTransitionCompleteEvent_SmoothTransitionCompleteEvent_2")]
        public static extern IntPtr RALTERIX_SmoothTransitionCompleteEvent_SmoothTransitionCompleteEvent_2(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SmoothTransitionCompleteEvent_SmoothTransitionCompleteEvent_3")]
        public static extern IntPtr RALTERIX_SmoothTransitionCompleteEvent_SmoothTransitionCompleteEvent_3(HandleRef jarg1);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SmoothTransitionCompleteEvent_delete")]
        public static extern void RALTERIX_SmoothTransitionCompleteEvent_delete(HandleRef jarg1);
        /// <summary>
        /// Static, no arguments.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SmoothTransitionCompleteEvent_nondirector_classid")]
        public static extern IntPtr RALTERIX_SmoothTransitionCompleteEvent_nondirector_classid();
        /// <summary>
        /// The view comes back through the second handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SmoothTransitionCompleteEvent_view_get")]
        public static extern void RALTERIX_SmoothTransitionCompleteEvent_view_get(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles in.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SmoothTransitionCompleteEvent_view_set")]
        public static extern void RALTERIX_SmoothTransitionCompleteEvent_view_set(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SprocketControl_ObjectType")]
        public static extern Type RALTERIX_SprocketControl_ObjectType(HandleRef jarg1);
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SprocketControl_SprocketControl")]
        public static extern IntPtr RALTERIX_SprocketControl_SprocketControl(HandleRef jarg1);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SprocketControl_delete")]
        public static extern void RALTERIX_SprocketControl_delete(HandleRef jarg1);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SprocketKit_ObjectType")]
        public static extern Type RALTERIX_SprocketKit_ObjectType(HandleRef jarg1);
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SprocketKit_SprocketKit")]
        public static extern IntPtr RALTERIX_SprocketKit_SprocketKit(HandleRef jarg1);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SprocketKit_delete")]
        public static extern void RALTERIX_SprocketKit_delete(HandleRef jarg1);
        /// <summary>
        /// BOOL from two handles.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SprocketPath_Equals")]
        public static extern bool RALTERIX_SprocketPath_Equals(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SprocketPath_GetCanvas")]
        public static extern IntPtr RALTERIX_SprocketPath_GetCanvas(HandleRef jarg1);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SprocketPath_GetKeyPath")]
        public static extern IntPtr RALTERIX_SprocketPath_GetKeyPath(HandleRef jarg1);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SprocketPath_GetLayout")]
        public static extern IntPtr RALTERIX_SprocketPath_GetLayout(HandleRef jarg1);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SprocketPath_GetModel")]
        public static extern IntPtr RALTERIX_SprocketPath_GetModel(HandleRef jarg1);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SprocketPath_GetView")]
        public static extern IntPtr RALTERIX_SprocketPath_GetView(HandleRef jarg1);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SprocketPath_ObjectType")]
        public static extern Type RALTERIX_SprocketPath_ObjectType(HandleRef jarg1);
        /// <summary>
        /// Two handles.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SprocketPath_Set")]
        public static extern void RALTERIX_SprocketPath_Set(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SprocketPath_SprocketPath_0")]
        public static extern IntPtr RALTERIX_SprocketPath_SprocketPath_0();
        /// <summary>
        /// Four handles, kept alive for the call.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SprocketPath_SprocketPath_1")]
        public static extern IntPtr RALTERIX_SprocketPath_SprocketPath_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
        /// <summary>
        /// Same four-handle shape as _1 through another export.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SprocketPath_SprocketPath_2")]
        public static extern IntPtr RALTERIX_SprocketPath_SprocketPath_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
        /// <summary>
        /// One handle plus a ulong.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SprocketPath_SprocketPath_3_0")]
        public static extern IntPtr RALTERIX_SprocketPath_SprocketPath_3_0(HandleRef jarg1, ulong jarg2);
        /// <summary>
        /// Drops the ulong.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SprocketPath_SprocketPath_3_1")]
        public static extern IntPtr RALTERIX_SprocketPath_SprocketPath_3_1(HandleRef jarg1);
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SprocketPath_SprocketPath_4")]
        public static extern IntPtr RALTERIX_SprocketPath_SprocketPath_4(HandleRef jarg1);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SprocketPath_delete")]
        public static extern void RALTERIX_SprocketPath_delete(HandleRef jarg1);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Sprocket_Sprocket_0")]
        public static extern IntPtr RALTERIX_Sprocket_Sprocket_0();
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Sprocket_Sprocket_1")]
        public static extern IntPtr RALTERIX_Sprocket_Sprocket_1(HandleRef jarg1);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_Sprocket_delete")]
        public static extern void RALTERIX_Sprocket_delete(HandleRef jarg1);
        /// <summary>
        /// The value comes back as a raw out pointer, not a string.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_StringMetadata_GetValue")]
        public static extern void RALTERIX_StringMetadata_GetValue(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_StringMetadata_ObjectType")]
        public static extern Type RALTERIX_StringMetadata_ObjectType(HandleRef jarg1);
        /// <summary>
        /// The string is copied only for the call.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_StringMetadata_SetValue")]
        public static extern void RALTERIX_StringMetadata_SetValue(HandleRef jarg1, string jarg2);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_StringMetadata_StringMetadata_0")]
        public static extern IntPtr RALTERIX_StringMetadata_StringMetadata_0();
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_StringMetadata_StringMetadata_1")]
        public static extern IntPtr RALTERIX_StringMetadata_StringMetadata_1(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_StringMetadata_StringMetadata_2")]
        public static extern IntPtr RALTERIX_StringMetadata_StringMetadata_2(HandleRef jarg1);
        /// <summary>
        /// Two temporary string copies.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_StringMetadata_StringMetadata_3")]
        public static extern IntPtr RALTERIX_StringMetadata_StringMetadata_3(string jarg1, string jarg2);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_StringMetadata_delete")]
        public static extern void RALTERIX_StringMetadata_delete(HandleRef jarg1);
        /// <summary>
        /// Returns a 32-bit unsigned value.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_TimeMetadata_GetValue")]
        public static extern uint RALTERIX_TimeMetadata_GetValue(HandleRef jarg1);
        /// <summary>
        /// Raw out pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_TimeMetadata_GetValueAsString")]
        public static extern void RALTERIX_TimeMetadata_GetValueAsString(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_TimeMetadata_ObjectType")]
        public static extern Type RALTERIX_TimeMetadata_ObjectType(HandleRef jarg1);
        /// <summary>
        /// uint in.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_TimeMetadata_SetValue")]
        public static extern void RALTERIX_TimeMetadata_SetValue(HandleRef jarg1, uint jarg2);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_TimeMetadata_TimeMetadata_0")]
        public static extern IntPtr RALTERIX_TimeMetadata_TimeMetadata_0();
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_TimeMetadata_TimeMetadata_1")]
        public static extern IntPtr RALTERIX_TimeMetadata_TimeMetadata_1(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_TimeMetadata_TimeMetadata_2")]
        public static extern IntPtr RALTERIX_TimeMetadata_TimeMetadata_2(HandleRef jarg1);
        /// <summary>
        /// A temporary string copy, then a uint.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_TimeMetadata_TimeMetadata_3")]
        public static extern IntPtr RALTERIX_TimeMetadata_TimeMetadata_3(string jarg1, uint jarg2);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_TimeMetadata_delete")]
        public static extern void RALTERIX_TimeMetadata_delete(HandleRef jarg1);
        /// <summary>
        /// Returns a uint.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_UnsignedIntegerMetadata_GetValue")]
        public static extern uint RALTERIX_UnsignedIntegerMetadata_GetValue(HandleRef jarg1);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_UnsignedIntegerMetadata_ObjectType")]
        public static extern Type RALTERIX_UnsignedIntegerMetadata_ObjectType(HandleRef jarg1);
        /// <summary>
        /// uint in.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_UnsignedIntegerMetadata_SetValue")]
        public static extern void RALTERIX_UnsignedIntegerMetadata_SetValue(HandleRef jarg1, uint jarg2);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_UnsignedIntegerMetadata_UnsignedIntegerMetadata_0")]
        public static extern IntPtr RALTERIX_UnsignedIntegerMetadata_UnsignedIntegerMetadata_0();
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_UnsignedIntegerMetadata_UnsignedIntegerMetadata_1")]
        public static extern IntPtr RALTERIX_UnsignedIntegerMetadata_UnsignedIntegerMetadata_1(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_UnsignedIntegerMetadata_UnsignedIntegerMetadata_2")]
        public static extern IntPtr RALTERIX_UnsignedIntegerMetadata_UnsignedIntegerMetadata_2(HandleRef jarg1);
        /// <summary>
        /// A string copy, then a uint.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_UnsignedIntegerMetadata_UnsignedIntegerMetadata_3")]
        public static extern IntPtr RALTERIX_UnsignedIntegerMetadata_UnsignedIntegerMetadata_3(string jarg1, uint jarg2);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_UnsignedIntegerMetadata_delete")]
        public static extern void RALTERIX_UnsignedIntegerMetadata_delete(HandleRef jarg1);
        /// <summary>
        /// The keyframe passes by reference.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_VectorSampler_AddKeyframe")]
        public static extern void RALTERIX_VectorSampler_AddKeyframe(HandleRef jarg1, ref VectorKeyframe jarg2);
        /// <summary>
        /// ulong count, then pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_VectorSampler_AddKeyframes")]
        public static extern void RALTERIX_VectorSampler_AddKeyframes(HandleRef jarg1, ulong jarg2, IntPtr jarg3);
        /// <summary>
        /// Raw out pointer of the kind VectorSplineControlValuesArray copies from.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_VectorSampler_GetControlValues")]
        public static extern void RALTERIX_VectorSampler_GetControlValues(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Raw out pointer of the kind VectorKeyframeArray copies from.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_VectorSampler_GetKeyframes")]
        public static extern void RALTERIX_VectorSampler_GetKeyframes(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_VectorSampler_ObjectType")]
        public static extern Type RALTERIX_VectorSampler_ObjectType(HandleRef jarg1);
        /// <summary>
        /// Pointer, then int count.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_VectorSampler_SetControlValues")]
        public static extern void RALTERIX_VectorSampler_SetControlValues(HandleRef jarg1, IntPtr jarg2, int jarg3);
        /// <summary>
        /// ulong count, then pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_VectorSampler_SetKeyframes")]
        public static extern void RALTERIX_VectorSampler_SetKeyframes(HandleRef jarg1, ulong jarg2, IntPtr jarg3);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_VectorSampler_VectorSampler_0")]
        public static extern IntPtr RALTERIX_VectorSampler_VectorSampler_0();
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_VectorSampler_VectorSampler_1")]
        public static extern IntPtr RALTERIX_VectorSampler_VectorSampler_1(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_VectorSampler_VectorSampler_2")]
        public static extern IntPtr RALTERIX_VectorSampler_VectorSampler_2(HandleRef jarg1);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_VectorSampler_delete")]
        public static extern void RALTERIX_VectorSampler_delete(HandleRef jarg1);
        /// <summary>
        /// Two handles, no result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_Assign")]
        public static extern void RALTERIX_View_Assign(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// View and model both by handle.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_AttachModel")]
        public static extern void RALTERIX_View_AttachModel(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Two handles.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_ComputeFitWorldCamera_0")]
        public static extern void RALTERIX_View_ComputeFitWorldCamera_0(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Three handles.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_ComputeFitWorldCamera_1")]
        public static extern void RALTERIX_View_ComputeFitWorldCamera_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
        /// <summary>
        /// Same three-handle shape as _1 through another export.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_ComputeFitWorldCamera_2")]
        public static extern void RALTERIX_View_ComputeFitWorldCamera_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
        /// <summary>
        /// Four handles.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_ComputeFitWorldCamera_3")]
        public static extern void RALTERIX_View_ComputeFitWorldCamera_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
        /// <summary>
        /// Same four-handle shape as _3.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_ComputeFitWorldCamera_4")]
        public static extern void RALTERIX_View_ComputeFitWorldCamera_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
        /// <summary>
        /// Capitalized Delete, separate from the lowercase export.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_Delete")]
        public static extern void RALTERIX_View_Delete(HandleRef jarg1);
        /// <summary>
        /// View handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_DetachModel")]
        public static extern void RALTERIX_View_DetachModel(HandleRef jarg1);
        /// <summary>
        /// BOOL from two handles.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_Equals")]
        public static extern bool RALTERIX_View_Equals(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// View handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_FitWorld_0")]
        public static extern void RALTERIX_View_FitWorld_0(HandleRef jarg1);
        /// <summary>
        /// Two handles.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_FitWorld_1")]
        public static extern void RALTERIX_View_FitWorld_1(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Same two-handle shape as _1.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_FitWorld_2")]
        public static extern void RALTERIX_View_FitWorld_2(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Three handles.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_FitWorld_3")]
        public static extern void RALTERIX_View_FitWorld_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
        /// <summary>
        /// Same three-handle shape as _3.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_FitWorld_4")]
        public static extern void RALTERIX_View_FitWorld_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
        /// <summary>
        /// The bare pointer fits AnimationControl's internal (IntPtr, bool) constructor in
        /// Animation.cs, which passes the bool on as cMemoryOwn.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_GetAnimationControl")]
        public static extern IntPtr RALTERIX_View_GetAnimationControl(HandleRef jarg1);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_GetAttachedModel")]
        public static extern IntPtr RALTERIX_View_GetAttachedModel(HandleRef jarg1);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_GetAttachedModelIncludeLink")]
        public static extern IntPtr RALTERIX_View_GetAttachedModelIncludeLink(HandleRef jarg1);
        /// <summary>
        /// Bare pointer back, in the form AxisTriadControl's internal constructor takes.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_GetAxisTriadControl")]
        public static extern IntPtr RALTERIX_View_GetAxisTriadControl(HandleRef jarg1);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_GetModelOverrideSegmentKey")]
        public static extern IntPtr RALTERIX_View_GetModelOverrideSegmentKey(HandleRef jarg1);
        /// <summary>
        /// The name arrives as a raw out pointer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_GetName")]
        public static extern void RALTERIX_View_GetName(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_GetNavigationCubeControl")]
        public static extern IntPtr RALTERIX_View_GetNavigationCubeControl(HandleRef jarg1);
        /// <summary>
        /// Raw out pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_GetNavigationKeys")]
        public static extern void RALTERIX_View_GetNavigationKeys(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_GetOperatorControl")]
        public static extern IntPtr RALTERIX_View_GetOperatorControl(HandleRef jarg1);
        /// <summary>
        /// Raw out pointer of the kind LayoutArray is constructed from.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_GetOwningLayouts")]
        public static extern void RALTERIX_View_GetOwningLayouts(HandleRef jarg1, out IntPtr jarg2);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_GetPortfolioKey")]
        public static extern IntPtr RALTERIX_View_GetPortfolioKey(HandleRef jarg1);
        /// <summary>
        /// Returns Rendering.Mode by value.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_GetRenderingMode")]
        public static extern Rendering.Mode RALTERIX_View_GetRenderingMode(HandleRef jarg1);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_GetSegmentKey")]
        public static extern IntPtr RALTERIX_View_GetSegmentKey(HandleRef jarg1);
        /// <summary>
        /// BOOL result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_GetSimpleReflection")]
        public static extern bool RALTERIX_View_GetSimpleReflection(HandleRef jarg1);
        /// <summary>
        /// BOOL result.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_GetSimpleShadow")]
        public static extern bool RALTERIX_View_GetSimpleShadow(HandleRef jarg1);
        /// <summary>
        /// Type value returned directly.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_ObjectType")]
        public static extern Type RALTERIX_View_ObjectType(HandleRef jarg1);
        /// <summary>
        /// Two handles.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_SetOperator")]
        public static extern void RALTERIX_View_SetOperator(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// A raw array of the shape OperatorPtrArray.ToCptrArray builds; free those holders with
        /// DeleteCptrsInArray only after this returns.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_SetOperators")]
        public static extern void RALTERIX_View_SetOperators(HandleRef jarg1, IntPtr[] jarg2, int jarg3);
        /// <summary>
        /// The enum goes in as its integer.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_SetRenderingMode")]
        public static extern void RALTERIX_View_SetRenderingMode(HandleRef jarg1, Rendering.Mode jarg2);
        /// <summary>
        /// BOOL flag, then a float.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_SetSimpleReflection_0")]
        public static extern void RALTERIX_View_SetSimpleReflection_0(HandleRef jarg1, bool jarg2, float jarg3);
        /// <summary>
        /// Drops the float.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_SetSimpleReflection_1")]
        public static extern void RALTERIX_View_SetSimpleReflection_1(HandleRef jarg1, bool jarg2);
        /// <summary>
        /// BOOL flag, then a float.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_SetSimpleShadow_0")]
        public static extern void RALTERIX_View_SetSimpleShadow_0(HandleRef jarg1, bool jarg2, float jarg3);
        /// <summary>
        /// Drops the float.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_SetSimpleShadow_1")]
        public static extern void RALTERIX_View_SetSimpleShadow_1(HandleRef jarg1, bool jarg2);
        /// <summary>
        /// Two handles and a double.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_SmoothTransition_0")]
        public static extern void RALTERIX_View_SmoothTransition_0(HandleRef jarg1, HandleRef jarg2, double jarg3);
        /// <summary>
        /// Drops the double.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_SmoothTransition_1")]
        public static extern void RALTERIX_View_SmoothTransition_1(HandleRef jarg1, HandleRef jarg2);
        /// <summary>
        /// Bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_UpdateWithNotifier_0")]
        public static extern IntPtr RALTERIX_View_UpdateWithNotifier_0(HandleRef jarg1);
        /// <summary>
        /// UpdateType plus double.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_UpdateWithNotifier_1_0")]
        public static extern IntPtr RALTERIX_View_UpdateWithNotifier_1_0(HandleRef jarg1, Window.UpdateType jarg2, double jarg3);
        /// <summary>
        /// Drops the double.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_UpdateWithNotifier_1_1")]
        public static extern IntPtr RALTERIX_View_UpdateWithNotifier_1_1(HandleRef jarg1, Window.UpdateType jarg2);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_Update_0")]
        public static extern void RALTERIX_View_Update_0(HandleRef jarg1);
        /// <summary>
        /// UpdateType plus double.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_Update_1_0")]
        public static extern void RALTERIX_View_Update_1_0(HandleRef jarg1, Window.UpdateType jarg2, double jarg3);
        /// <summary>
        /// Drops the double.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_Update_1_1")]
        public static extern void RALTERIX_View_Update_1_1(HandleRef jarg1, Window.UpdateType jarg2);
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_View_0")]
        public static extern IntPtr RALTERIX_View_View_0();
        /// <summary>
        /// One-handle constructor.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_View_1")]
        public static extern IntPtr RALTERIX_View_View_1(HandleRef jarg1);
        /// <summary>
        /// Same one-handle shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_View_2")]
        public static extern IntPtr RALTERIX_View_View_2(HandleRef jarg1);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_View_delete")]
        public static extern void RALTERIX_View_delete(HandleRef jarg1);
        /// <summary>
        /// NativeArray.Dispose frees each owned block with this, UTF8Array frees every string
        /// element with it first, and InternalString frees its buffer with it.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_free")]
        public static extern void RALTERIX_free(IntPtr jarg1);
        /// <summary>
        /// The parameterless ComponentHiddenEvent constructor calls this and rebinds to the
        /// returned pointer as owner before checking for a pending exception.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ComponentHiddenEvent_ComponentHiddenEvent_0")]
        public static extern IntPtr RALTERIX_ComponentHiddenEvent_ComponentHiddenEvent_0();
        /// <summary>
        /// Same shape as the ComponentHiddenEvent export above: no arguments, a bare pointer back.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ViewDeletedEvent_ViewDeletedEvent_0")]
        public static extern IntPtr RALTERIX_ViewDeletedEvent_ViewDeletedEvent_0();
        /// <summary>
        /// Same parameterless shape.
        /// </summary>
        [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_ViewDetachedEvent_ViewDetachedEvent_0")]
        public static extern IntPtr RALTERIX_ViewDetachedEvent_ViewDetachedEvent_0();
    }
}
