// Stand-in for the renderer's core managed API: the core event classes that the binding's cast
// table names. Each is a plain event of its own class.
using System;

namespace RALTERIX
{
    public class ErrorEvent : Event
    {
        public ErrorEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
        public ErrorEvent() : this(CoreNative.Event_Event("ErrorEvent"), true) { }
    }

    public class WarningEvent : Event
    {
        public WarningEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
        public WarningEvent() : this(CoreNative.Event_Event("WarningEvent"), true) { }
    }

    public class InformationEvent : Event
    {
        public InformationEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
        public InformationEvent() : this(CoreNative.Event_Event("InformationEvent"), true) { }
    }

    public class FocusLostEvent : Event
    {
        public FocusLostEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
        public FocusLostEvent() : this(CoreNative.Event_Event("FocusLostEvent"), true) { }
    }

    public class HideKeyboardEvent : Event
    {
        public HideKeyboardEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
        public HideKeyboardEvent() : this(CoreNative.Event_Event("HideKeyboardEvent"), true) { }
    }

    public class ShowKeyboardEvent : Event
    {
        public ShowKeyboardEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
        public ShowKeyboardEvent() : this(CoreNative.Event_Event("ShowKeyboardEvent"), true) { }
    }

    public class HighlightEvent : Event
    {
        public HighlightEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
        public HighlightEvent() : this(CoreNative.Event_Event("HighlightEvent"), true) { }
    }

    public class ImportStatusEvent : Event
    {
        public ImportStatusEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
        public ImportStatusEvent() : this(CoreNative.Event_Event("ImportStatusEvent"), true) { }
    }

    public class InputEvent : Event
    {
        public InputEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
        public InputEvent() : this(CoreNative.Event_Event("InputEvent"), true) { }
    }

    public class KeyboardEvent : Event
    {
        public KeyboardEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
        public KeyboardEvent() : this(CoreNative.Event_Event("KeyboardEvent"), true) { }
    }

    public class MouseEvent : Event
    {
        public MouseEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
        public MouseEvent() : this(CoreNative.Event_Event("MouseEvent"), true) { }
    }

    public class TouchEvent : Event
    {
        public TouchEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
        public TouchEvent() : this(CoreNative.Event_Event("TouchEvent"), true) { }
    }

    public class TextInputEvent : Event
    {
        public TextInputEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
        public TextInputEvent() : this(CoreNative.Event_Event("TextInputEvent"), true) { }
    }

    public class StandAloneWindowEvent : Event
    {
        public StandAloneWindowEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
        public StandAloneWindowEvent() : this(CoreNative.Event_Event("StandAloneWindowEvent"), true) { }
    }

    public class UpdateCompletedEvent : Event
    {
        public UpdateCompletedEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
        public UpdateCompletedEvent() : this(CoreNative.Event_Event("UpdateCompletedEvent"), true) { }
    }

    public class TimerTickEvent : Event
    {
        public TimerTickEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
        public TimerTickEvent() : this(CoreNative.Event_Event("TimerTickEvent"), true) { }
    }

    public class Stream
    {
        public class ExportStartedEvent : Event
        {
            public ExportStartedEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
            public ExportStartedEvent() : this(CoreNative.Event_Event("Stream.ExportStartedEvent"), true) { }
        }
        public class ImportCompletedEvent : Event
        {
            public ImportCompletedEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
            public ImportCompletedEvent() : this(CoreNative.Event_Event("Stream.ImportCompletedEvent"), true) { }
        }
    }
}
