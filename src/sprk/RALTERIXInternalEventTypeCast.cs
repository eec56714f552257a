/*
 * Replaces a generic Event wrapper with the concrete wrapper class matching the native object's
 * class ID. During type initialization each known event class is instantiated once to record its
 * ID. castEvent reads the ID of the object it receives and compares it with those cached values in
 * a fixed order. On a match it builds a new wrapper of that class around the given native pointer
 * and ownership flag; otherwise it returns the original object. Supporting another event type
 * requires both a cached ID field and a matching branch.
 */
using System;

namespace RALTERIX.sprk
{
    /// <summary>
    /// Holds only static members and works as a lookup from native class ID to the matching wrapper
    /// constructor.
    /// </summary>
    class RALTERIXInternalEventTypeCast
    {
        /// <summary>
        /// obj supplies only the class ID, while the returned wrapper is built from cPtr and
        /// cMemOwn, so those should describe the same native object. IDs are compared as raw
        /// pointer values and the first equal one wins. For example, an object whose ID equals
        /// idMouseEvent yields new MouseEvent(cPtr, cMemOwn) after 21 misses.
        /// </summary>
        public static Event castEvent(Event obj, IntPtr cPtr, bool cMemOwn)
        {
            // The ID is read once here and reused for every comparison below.
            IntPtr id = obj.GetClassID();
            if (id == idCameraChangedEvent)
                return new CameraChangedEvent(cPtr, cMemOwn);
            if (id == idCanvasDeletedEvent)
                return new CanvasDeletedEvent(cPtr, cMemOwn);
            if (id == idCaptureActivationEvent)
                return new CaptureActivationEvent(cPtr, cMemOwn);
            if (id == idComponentHiddenEvent)
                return new ComponentHiddenEvent(cPtr, cMemOwn);
            if (id == idComponentHighlightEvent)
                return new ComponentHighlightEvent(cPtr, cMemOwn);
            if (id == idComponentIsolatedEvent)
                return new ComponentIsolatedEvent(cPtr, cMemOwn);
            if (id == idComponentResetEvent)
                return new ComponentResetEvent(cPtr, cMemOwn);
            if (id == idComponentShownEvent)
                return new ComponentShownEvent(cPtr, cMemOwn);
            if (id == idErrorEvent)
                return new ErrorEvent(cPtr, cMemOwn);
            if (id == idFilterActivationEvent)
                return new FilterActivationEvent(cPtr, cMemOwn);
            if (id == idFocusLostEvent)
                return new FocusLostEvent(cPtr, cMemOwn);
            if (id == idHideKeyboardEvent)
                return new HideKeyboardEvent(cPtr, cMemOwn);
            if (id == idHighlightEvent)
                return new HighlightEvent(cPtr, cMemOwn);
            if (id == idImportStatusEvent)
                return new ImportStatusEvent(cPtr, cMemOwn);
            if (id == idInformationEvent)
                return new InformationEvent(cPtr, cMemOwn);
            if (id == idInputEvent)
                return new InputEvent(cPtr, cMemOwn);
            if (id == idKeyboardEvent)
                return new KeyboardEvent(cPtr, cMemOwn);
            if (id == idLayoutDeletedEvent)
                return new LayoutDeletedEvent(cPtr, cMemOwn);
            if (id == idLayoutDetachedEvent)
                return new LayoutDetachedEvent(cPtr, cMemOwn);
            if (id == idModelDeletedEvent)
                return new ModelDeletedEvent(cPtr, cMemOwn);
            if (id == idModelDetachedEvent)
                return new ModelDetachedEvent(cPtr, cMemOwn);
            if (id == idMouseEvent)
                return new MouseEvent(cPtr, cMemOwn);
            if (id == idShowKeyboardEvent)
                return new ShowKeyboardEvent(cPtr, cMemOwn);
            if (id == idSmoothTransitionCompleteEvent)
                return new SmoothTransitionCompleteEvent(cPtr, cMemOwn);
            if (id == idStandAloneWindowEvent)
                return new StandAloneWindowEvent(cPtr, cMemOwn);
            // Classes nested in Stream follow the same rule; their cached fields replace the dot
            // with an underscore.
            if (id == idStream_ExportStartedEvent)
                return new Stream.ExportStartedEvent(cPtr, cMemOwn);
            if (id == idStream_ImportCompletedEvent)
                return new Stream.ImportCompletedEvent(cPtr, cMemOwn);
            if (id == idTextInputEvent)
                return new TextInputEvent(cPtr, cMemOwn);
            if (id == idTimerTickEvent)
                return new TimerTickEvent(cPtr, cMemOwn);
            if (id == idTouchEvent)
                return new TouchEvent(cPtr, cMemOwn);
            if (id == idUpdateCompletedEvent)
                return new UpdateCompletedEvent(cPtr, cMemOwn);
            if (id == idViewDeletedEvent)
                return new ViewDeletedEvent(cPtr, cMemOwn);
            if (id == idViewDetachedEvent)
                return new ViewDetachedEvent(cPtr, cMemOwn);
            if (id == idWarningEvent)
                return new WarningEvent(cPtr, cMemOwn);
            // No cached ID matched, so obj is returned unchanged and cPtr and cMemOwn go unused.
            // Unknown event kinds therefore come back as the base Event wrapper.
            return obj;
        }

        /// <summary>
        /// Each field builds a throwaway instance with the parameterless constructor and keeps only
        /// its class ID. These initializers complete before castEvent first runs, so no comparison
        /// sees an unset field.
        /// </summary>
        private static IntPtr idCameraChangedEvent = new CameraChangedEvent().GetClassID();
        private static IntPtr idCanvasDeletedEvent = new CanvasDeletedEvent().GetClassID();
        private static IntPtr idCaptureActivationEvent = new CaptureActivationEvent().GetClassID();
        private static IntPtr idComponentHiddenEvent = new ComponentHiddenEvent().GetClassID();
        private static IntPtr idComponentHighlightEvent = new ComponentHighlightEvent().GetClassID();
        private static IntPtr idComponentIsolatedEvent = new ComponentIsolatedEvent().GetClassID();
        private static IntPtr idComponentResetEvent = new ComponentResetEvent().GetClassID();
        private static IntPtr idComponentShownEvent = new ComponentShownEvent().GetClassID();
        private static IntPtr idErrorEvent = new ErrorEvent().GetClassID();
        private static IntPtr idFilterActivationEvent = new FilterActivationEvent().GetClassID();
        private static IntPtr idFocusLostEvent = new FocusLostEvent().GetClassID();
        private static IntPtr idHideKeyboardEvent = new HideKeyboardEvent().GetClassID();
        private static IntPtr idHighlightEvent = new HighlightEvent().GetClassID();
        private static IntPtr idImportStatusEvent = new ImportStatusEvent().GetClassID();
        private static IntPtr idInformationEvent = new InformationEvent().GetClassID();
        private static IntPtr idInputEvent = new InputEvent().GetClassID();
        private static IntPtr idKeyboardEvent = new KeyboardEvent().GetClassID();
        private static IntPtr idLayoutDeletedEvent = new LayoutDeletedEvent().GetClassID();
        private static IntPtr idLayoutDetachedEvent = new LayoutDetachedEvent().GetClassID();
        private static IntPtr idModelDeletedEvent = new ModelDeletedEvent().GetClassID();
        private static IntPtr idModelDetachedEvent = new ModelDetachedEvent().GetClassID();
        private static IntPtr idMouseEvent = new MouseEvent().GetClassID();
        private static IntPtr idShowKeyboardEvent = new ShowKeyboardEvent().GetClassID();
        private static IntPtr idSmoothTransitionCompleteEvent = new SmoothTransitionCompleteEvent().GetClassID();
        private static IntPtr idStandAloneWindowEvent = new StandAloneWindowEvent().GetClassID();
        private static IntPtr idStream_ExportStartedEvent = new Stream.ExportStartedEvent().GetClassID();
        private static IntPtr idStream_ImportCompletedEvent = new Stream.ImportCompletedEvent().GetClassID();
        private static IntPtr idTextInputEvent = new TextInputEvent().GetClassID();
        private static IntPtr idTimerTickEvent = new TimerTickEvent().GetClassID();
        private static IntPtr idTouchEvent = new TouchEvent().GetClassID();
        private static IntPtr idUpdateCompletedEvent = new UpdateCompletedEvent().GetClassID();
        private static IntPtr idViewDeletedEvent = new ViewDeletedEvent().GetClassID();
        private static IntPtr idViewDetachedEvent = new ViewDetachedEvent().GetClassID();
        /// <summary>
        /// Fields and branches follow the same alphabetical order. That order only affects the
        /// result if two classes report the same ID, in which case the earlier branch wins.
        /// </summary>
        private static IntPtr idWarningEvent = new WarningEvent().GetClassID();
    }
}
