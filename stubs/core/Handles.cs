// Stand-in for the renderer's core managed API: keys, kits, input states and other handle classes
// that the binding passes to and gets from the native library.
using System;

namespace RALTERIX
{
    public class Key : Object
    {
        public Key(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
    }

    public class SegmentKey : Key
    {
        public SegmentKey(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
    }

    public class IncludeKey : Key
    {
        public IncludeKey(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
    }

    public class WindowKey : Key
    {
        public WindowKey(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
    }

    public class PortfolioKey : Key
    {
        public PortfolioKey(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
    }

    public class KeyPath : Object
    {
        public KeyPath(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
    }

    public class CameraKit : Object
    {
        public CameraKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
        public CameraKit() : this(CoreNative.Object_New(RALTERIX.Type.CameraKit), true) { }
    }

    public class HighlightOptionsKit : Object
    {
        public HighlightOptionsKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
        public HighlightOptionsKit() : this(CoreNative.Object_New(RALTERIX.Type.HighlightOptionsKit), true) { }
    }

    public class TextAttributeKit : Object
    {
        public TextAttributeKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
        public TextAttributeKit() : this(CoreNative.Object_New(RALTERIX.Type.TextAttributeKit), true) { }
    }

    public class MatrixKit : Object
    {
        public MatrixKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
    }

    public class BoundingKit : Object
    {
        public BoundingKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
    }

    public class StandAloneWindowOptionsKit : Object
    {
        public StandAloneWindowOptionsKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
    }

    public class ApplicationWindowOptionsKit : Object
    {
        public ApplicationWindowOptionsKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
    }

    public class MouseState : Object
    {
        public MouseState(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
    }

    public class TouchState : Object
    {
        public TouchState(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
    }

    public class KeyboardState : Object
    {
        public KeyboardState(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
    }

    public class UpdateNotifier : Object
    {
        public UpdateNotifier(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
    }

    public class SelectionItem : Object
    {
        public SelectionItem(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
    }
}
