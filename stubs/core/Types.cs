// Stand-in for the renderer's core managed API: the object-type enum, the exceptions that the
// binding raises, and the window update types.
using System;

namespace RALTERIX
{
    // The kind of a native object, as ObjectType() reports it (same order as stubs/native/common.h).
    public enum Type
    {
        None,
        Sprocket,
        SprocketControl,
        SprocketKit,
        SprocketPath,
        Canvas,
        Layout,
        View,
        Model,
        Component,
        CADModel,
        Filter,
        Capture,
        ComponentPath,
        Measurement,
        Operator,
        NavigationCubeOperator,
        AxisTriadOperator,
        OperatorControl,
        NavigationCubeControl,
        AxisTriadControl,
        AnimationControl,
        OperatorUtility,
        Rendering,
        ComponentTree,
        ComponentTreeItem,
        SceneTree,
        SceneTreeItem,
        Metadata,
        BooleanMetadata,
        IntegerMetadata,
        UnsignedIntegerMetadata,
        DoubleMetadata,
        StringMetadata,
        TimeMetadata,
        Sampler,
        FloatSampler,
        PointSampler,
        VectorSampler,
        QuaternionSampler,
        RGBColorSampler,
        Channel,
        Animation,
        Key,
        SegmentKey,
        IncludeKey,
        PortfolioKey,
        WindowKey,
        KeyPath,
        CameraKit,
        HighlightOptionsKit,
        TextAttributeKit,
        MatrixKit,
        BoundingKit,
        StandAloneWindowOptionsKit,
        ApplicationWindowOptionsKit,
        MouseState,
        TouchState,
        KeyboardState,
        UpdateNotifier,
        SelectionItem,
        Event
    }

    public enum IOResult
    {
        Success, Failure
    }

    public class Exception : System.Exception
    {
        public Exception(string message, System.Exception inner) : base(message, inner) { }
    }

    public class AbstractMethodException : Exception
    {
        public AbstractMethodException(string message, System.Exception inner) : base(message, inner) { }
    }

    public class InvalidObjectException : Exception
    {
        public InvalidObjectException(string message, System.Exception inner) : base(message, inner) { }
    }

    public class IndexOutOfRangeException : Exception
    {
        public IndexOutOfRangeException(string message, System.Exception inner) : base(message, inner) { }
    }

    public class InvalidSpecificationException : Exception
    {
        public InvalidSpecificationException(string message, System.Exception inner) : base(message, inner) { }
    }

    public class InvalidLicenseException : Exception
    {
        public InvalidLicenseException(string message, System.Exception inner) : base(message, inner) { }
    }

    public class InvalidOperationException : Exception
    {
        public InvalidOperationException(string message, System.Exception inner) : base(message, inner) { }
    }

    public class IOException : Exception
    {
        public IOException(string message, IOResult result, System.Exception inner) : base(message, inner) { }
    }

    public class Window
    {
        public enum UpdateType
        {
            Default, Complete, Refresh
        }
    }
}
