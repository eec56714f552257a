/*
 * Typed subclasses are built around a pointer that a native call returned, and ShowArray turns its
 * contents into a managed array. Handle elements go through Wrap, which builds one owning wrapper
 * per element. Keyframe and spline structs go through Copy, which duplicates them so they outlive
 * the block. The static ToCptrArray helpers run the other way, reducing wrappers to raw handles
 * for calls that take an IntPtr[] and a count. Count, Wrap and Copy all read the block, so they
 * must run before Dispose; after it, Count is 0 and both return empty arrays.
 */
namespace RALTERIX {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// An array handed over by the native library: one native block holding a 64-bit count and then
/// the elements, either native handles (each taken over by its new wrapper) or plain structs.
/// Dispose frees the block.
/// </summary>
public abstract class NativeArray : IDisposable {
  /// <summary>
  /// Start of the native block. Dispose sets it to IntPtr.Zero, which Count treats as an empty
  /// array.
  /// </summary>
  protected IntPtr ptr;
  /// <summary>
  /// True when this wrapper must free the block; when false, Dispose only forgets the pointer.
  /// </summary>
  protected bool own;

  internal NativeArray(IntPtr cPtr, bool cMemoryOwn) {
    ptr = cPtr;
    own = cMemoryOwn;
  }

  /// <summary>
  /// Reads the leading 64-bit count and narrows it to int, so the count must fit in an int. A zero
  /// pointer yields 0 without touching memory.
  /// </summary>
  protected int Count {
    get { return ptr == IntPtr.Zero ? 0 : (int)Marshal.ReadInt64(ptr); }
  }

  /// <summary>
  /// Element i sits after the 8-byte count at pointer stride: in a 64-bit process, element 2 is
  /// read from byte 8 + 2 * 8 = 24. Nothing checks bounds, so i must be below Count.
  /// </summary>
  protected IntPtr At(int i) {
    return Marshal.ReadIntPtr(ptr, 8 + i * IntPtr.Size);
  }

  /// <summary>
  /// Builds a fresh array of Count entries and calls wrap on each raw element in order. Every call
  /// creates new wrappers, so with owning wrappers a block is read through it once.
  /// </summary>
  protected T[] Wrap<T>(Func<IntPtr, T> wrap) {
    T[] ret = new T[Count];
    for (int i = 0; i < ret.Length; i++)
      ret[i] = wrap(At(i));
    return ret;
  }

  /// <summary>
  /// Reads the bytes from offset 8 as T values packed at sizeof(T), not at pointer stride. It needs
  /// unsafe code enabled, and the copies stay valid after the block is freed.
  /// </summary>
  protected unsafe T[] Copy<T>() where T : unmanaged {
    T[] ret = new T[Count];
    for (int i = 0; i < ret.Length; i++)
      ret[i] = ((T*)(ptr + 8))[i];
    return ret;
  }

  /// <summary>
  /// A null items array gives an empty cptrs array. Only the raw Handle of each HandleRef is kept,
  /// so cptrs does not keep the wrappers alive; the caller keeps items reachable until the native
  /// call that uses cptrs returns.
  /// </summary>
  internal static void Handles<T>(T[] items, out IntPtr[] cptrs, Func<T, HandleRef> get) {
    cptrs = new IntPtr[items == null ? 0 : items.Length];
    for (int i = 0; i < cptrs.Length; i++)
      cptrs[i] = get(items[i]).Handle;
  }

  /// <summary>
  /// Lets a wrapper that was never disposed still release its block when the garbage collector
  /// finalizes it.
  /// </summary>
  ~NativeArray() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps two threads calling Dispose from both freeing the block. Zeroing ptr turns
  /// later calls into no-ops, and SuppressFinalize keeps the finalizer from running it again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (ptr != IntPtr.Zero && own)
        RALTERIX_pinvoke_sprk.RALTERIX_free(ptr);
      ptr = IntPtr.Zero;
      GC.SuppressFinalize(this);
    }
  }
}

public class CanvasArray : NativeArray {
  public CanvasArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  /// <summary>
  /// Dispose calls RALTERIX_free on the block pointer alone. Nothing in it touches the element
  /// handles that the Canvas wrappers now hold.
  /// </summary>
  public void ShowArray(out Canvas[] items) { items = Wrap(p => new Canvas(p, true)); }
}

public class LayoutArray : NativeArray {
  public LayoutArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  public void ShowArray(out Layout[] items) { items = Wrap(p => new Layout(p, true)); }
}

public class ViewArray : NativeArray {
  public ViewArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  public void ShowArray(out View[] items) { items = Wrap(p => new View(p, true)); }
}

public class ModelArray : NativeArray {
  public ModelArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  public void ShowArray(out Model[] items) { items = Wrap(p => new Model(p, true)); }
}

public class CADModelArray : NativeArray {
  public CADModelArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  public void ShowArray(out CADModel[] items) { items = Wrap(p => new CADModel(p, true)); }
}

public class FilterArray : NativeArray {
  public FilterArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  public void ShowArray(out Filter[] items) { items = Wrap(p => new Filter(p, true)); }
}

public class CaptureArray : NativeArray {
  public CaptureArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  public void ShowArray(out Capture[] items) { items = Wrap(p => new Capture(p, true)); }
}

public class MeasurementArray : NativeArray {
  public MeasurementArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  public void ShowArray(out Measurement[] items) { items = Wrap(p => new Measurement(p, true)); }
}

public class ComponentArray : NativeArray {
  public ComponentArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  public void ShowArray(out Component[] items) { items = Wrap(p => new Component(p, true)); }
  /// <summary>
  /// ToCptrArray reduces each Component to its raw native handle, for calls that take an IntPtr[]
  /// and a count.
  /// </summary>
  public static void ToCptrArray(Component[] items, out IntPtr[] cptrs) { Handles(items, out cptrs, c => Component.getCPtr(c)); }
}

public class ComponentPathArray : NativeArray {
  public ComponentPathArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  public void ShowArray(out ComponentPath[] items) { items = Wrap(p => new ComponentPath(p, true)); }
  public static void ToCptrArray(ComponentPath[] items, out IntPtr[] cptrs) { Handles(items, out cptrs, c => ComponentPath.getCPtr(c)); }
}

public class KeyPathArray : NativeArray {
  public KeyPathArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  public void ShowArray(out KeyPath[] items) { items = Wrap(p => new KeyPath(p, true)); }
  public static void ToCptrArray(KeyPath[] items, out IntPtr[] cptrs) { Handles(items, out cptrs, k => KeyPath.getCPtr(k)); }
}

public class HighlightOptionsKitArray : NativeArray {
  public HighlightOptionsKitArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  public void ShowArray(out HighlightOptionsKit[] items) { items = Wrap(p => new HighlightOptionsKit(p, true)); }
  public static void ToCptrArray(HighlightOptionsKit[] items, out IntPtr[] cptrs) { Handles(items, out cptrs, k => HighlightOptionsKit.getCPtr(k)); }
}

public class SprkKeyArray : NativeArray {
  public SprkKeyArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  public void ShowArray(out Key[] items) { items = Wrap(p => new Key(p, true)); }
}

public class AnimationKeyArray : NativeArray {
  public AnimationKeyArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  public void ShowArray(out Animation[] items) { items = Wrap(p => new Animation(p, true)); }
}

/// <summary>
/// Operators travel as shared-pointer holders. ShowArray finds each operator's managed instance and
/// frees the holder; ToCptrArray makes a temporary holder per operator, freed by DeleteCptrsInArray.
/// </summary>
public class OperatorPtrArray : NativeArray {
  public OperatorPtrArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  public void ShowArray(out Operator[] items) {
    items = Wrap(p => {
      // The managed operator is looked up before its holder is deleted, because the lookup reads
      // through that holder.
      Operator op = Operator.GetObjectFromSharedPtr(p);
      RALTERIX_pinvoke_sprk.RALTERIX_Operator_deleteSharedPtr(p);
      return op;
    });
  }
  public static void ToCptrArray(Operator[] items, out IntPtr[] cptrs) {
    Handles(items, out cptrs, op => {
      // Each operator gets a new holder that is set to the operator's own shared pointer.
      // HandleRef(null, holder) names no wrapper, so nothing managed keeps the holder alive until
      // DeleteCptrsInArray frees it.
      IntPtr holder = RALTERIX_pinvoke_sprk.RALTERIX_Operator_emptySharedPtr();
      RALTERIX_pinvoke_sprk.RALTERIX_Operator_rentalPtrSet(holder, Operator.getSPtr(op).Handle);
      return new HandleRef(null, holder);
    });
  }
  /// <summary>
  /// Runs once per ToCptrArray result, after the native call that used the array has returned.
  /// Running it twice on the same array would free each holder twice.
  /// </summary>
  public static void DeleteCptrsInArray(IntPtr[] cptrs) {
    foreach (IntPtr holder in cptrs)
      RALTERIX_pinvoke_sprk.RALTERIX_Operator_deleteSharedPtr(holder);
  }
}

/// <summary>
/// UTF-8 strings; each element is its own native buffer, freed with the block.
/// </summary>
public class UTF8Array : NativeArray {
  public UTF8Array(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  /// <summary>
  /// PtrToStringUTF8 builds managed strings, so the result outlives Dispose.
  /// </summary>
  public void ShowArray(out string[] items) { items = Wrap(p => Marshal.PtrToStringUTF8(p)); }
  /// <summary>
  /// Frees each string buffer first, while the block still exists to read their pointers from, then
  /// lets the base free the block. The nested lock in base.Dispose is reentrant on the same object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (ptr != IntPtr.Zero && own)
        for (int i = 0; i < Count; i++)
          RALTERIX_pinvoke_sprk.RALTERIX_free(At(i));
      base.Dispose();
    }
  }
}

public class FloatKeyframeArray : NativeArray {
  public FloatKeyframeArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  /// <summary>
  /// Copy duplicates the keyframe structs, so the array stays valid after Dispose. The same holds
  /// for every keyframe and spline array below.
  /// </summary>
  public void ShowArray(out FloatKeyframe[] items) { items = Copy<FloatKeyframe>(); }
}

public class PointKeyframeArray : NativeArray {
  public PointKeyframeArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  public void ShowArray(out PointKeyframe[] items) { items = Copy<PointKeyframe>(); }
}

public class VectorKeyframeArray : NativeArray {
  public VectorKeyframeArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  public void ShowArray(out VectorKeyframe[] items) { items = Copy<VectorKeyframe>(); }
}

public class QuaternionKeyframeArray : NativeArray {
  public QuaternionKeyframeArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  public void ShowArray(out QuaternionKeyframe[] items) { items = Copy<QuaternionKeyframe>(); }
}

public class RGBColorKeyframeArray : NativeArray {
  public RGBColorKeyframeArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  public void ShowArray(out RGBColorKeyframe[] items) { items = Copy<RGBColorKeyframe>(); }
}

public class FloatSplineControlValuesArray : NativeArray {
  public FloatSplineControlValuesArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  public void ShowArray(out FloatSplineControlValues[] items) { items = Copy<FloatSplineControlValues>(); }
}

public class PointSplineControlValuesArray : NativeArray {
  public PointSplineControlValuesArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  public void ShowArray(out PointSplineControlValues[] items) { items = Copy<PointSplineControlValues>(); }
}

public class VectorSplineControlValuesArray : NativeArray {
  public VectorSplineControlValuesArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  public void ShowArray(out VectorSplineControlValues[] items) { items = Copy<VectorSplineControlValues>(); }
}

public class QuaternionSplineControlValuesArray : NativeArray {
  public QuaternionSplineControlValuesArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  public void ShowArray(out QuaternionSplineControlValues[] items) { items = Copy<QuaternionSplineControlValues>(); }
}

public class RGBColorSplineControlValuesArray : NativeArray {
  public RGBColorSplineControlValuesArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  public void ShowArray(out RGBColorSplineControlValues[] items) { items = Copy<RGBColorSplineControlValues>(); }
}

}
