using System;

namespace RALTERIX.sprk
{
    class RALTERIXInternalTypeCast
    {
        // Rewraps a kit as the class of the type its native object reports; the new wrapper takes
        // over the handle.
        public static Object castObject(Object obj)
        {
            switch (obj.ObjectType())
            {
                case RALTERIX.Type.CameraKit:
                    return new CameraKit(Object.getCPtr(obj, true).Handle, true);
                case RALTERIX.Type.TextAttributeKit:
                    return new TextAttributeKit(Object.getCPtr(obj, true).Handle, true);
                default:
                    return obj;
            }
        }
    }
}
