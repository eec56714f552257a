/*
 * Exercises the CAD layer through xUnit facts that each start from Build, which wraps a new model
 * in a CADModel and adds a small component tree. Paths are built leaf first with the CAD model
 * last. The Ids helpers turn components and paths into instance-id arrays, so Assert.Equal can
 * compare sequences element by element. The facts cover path editing and key-path round trips,
 * index bounds, visibility on a canvas, measurements, filters and captures.
 */
using System;
using System.Linq;
using Xunit;

namespace RALTERIX.Tests
{
    // CAD models, component paths, visibility, measurements, filters and captures. Components have
    // no managed equality, so they are compared by instance id.
    public class CadTests
    {
        // A CAD model holding a -> {b, c} and d; a path is leaf first, the CAD model last.
        private static (CADModel cad, Model model, Component a, Component b, Component c, Component d) Build()
        {
            Model model = Factory.CreateModel("cad");
            var cad = new CADModel(model);
            Component a = Factory.CreateComponent(cad, "a");
            // b and c are created under a, and d directly under the CAD model; the tuple order
            // matches the deconstruction each fact uses.
            return (cad, model, a, Factory.CreateComponent(a, "b"), Factory.CreateComponent(a, "c"), Factory.CreateComponent(cad, "d"));
        }

        /// <summary>
        /// Reads a path's components in stored order, leaf first, and maps each to its instance id.
        /// </summary>
        private static IntPtr[] Ids(ComponentPath p) => p.GetComponents().Select(x => x.GetInstanceID()).ToArray();
        private static IntPtr[] Ids(params Component[] cs) => cs.Select(x => x.GetInstanceID()).ToArray();
        /// <summary>
        /// Keeps the argument order, so the first component becomes the front (leaf) of the path.
        /// </summary>
        private static ComponentPath PathOf(params Component[] cs) => new ComponentPath(cs);

        [Fact]
        public void HierarchyAndPathEditsReadBackInOrder()
        {
            var (cad, model, a, b, c, _) = Build();
            // Wrapping the same model again gives a CADModel with cad's instance id, so one model
            // maps back to one CAD model.
            Assert.True(new CADModel(model).GetModel() == model);
            Assert.Equal(cad.GetInstanceID(), new CADModel(model).GetInstanceID());
            Assert.Contains(cad.GetInstanceID(), Factory.GetCADModels().Select(m => m.GetInstanceID()));

            var path = new ComponentPath(new Component[] { a });
            // Trace: the path starts as [a]; PushFront(b) makes [b, a] and returns the path, so
            // Append(cad) chains to give [b, a, cad]; Insert(1, c) then places c before index 1,
            // giving [b, c, a, cad].
            path.PushFront(b).Append(cad);
            path.Insert(1, c);
            Assert.Equal(Ids(b, c, a, cad), Ids(path));
            // Removing index 1 drops c and leaves [b, a, cad], which the next asserts read from
            // both ends.
            path.Remove(1);
            Assert.Equal(b.GetInstanceID(), path.Front().GetInstanceID());
            Assert.Equal(cad.GetInstanceID(), path.Back().GetInstanceID());
            // Reverse yields the reversed sequence while path itself stays [b, a, cad], as the
            // size and equality checks below rely on.
            Assert.Equal(Ids(cad, a, b), Ids(path.Reverse()));
            Assert.Equal(3UL, path.Size());
            // == compares paths by content, because PathOf builds a separate instance.
            Assert.True(path == PathOf(b, a, cad));

            // A key path of the path gives the path back; the model's segment key names the CAD model.
            KeyPath[] keys = path.GetKeyPaths();
            // The path yields exactly one key path, and resolving it through the CAD model gives
            // an equal path.
            Assert.True(cad.GetComponentPath(keys.Single()) == path);
            Assert.Equal(cad.GetInstanceID(), cad.GetComponentFromKey(model.GetSegmentKey()).GetInstanceID());

            // PopFront returns the removed front component, b, and leaves [a, cad].
            Assert.Equal(b.GetInstanceID(), path.PopFront().GetInstanceID());
            Assert.Equal(Ids(a, cad), Ids(path));

            // The copy of b lands under a.
            Component copy = Factory.DeInstanceComponent(PathOf(b, a, cad));
            // DeInstanceComponent returns a new component rather than b, as the differing instance
            // ids show.
            Assert.NotEqual(b.GetInstanceID(), copy.GetInstanceID());
            KeyPath copyKey = PathOf(copy).GetKeyPaths().Single();
            // With PathType.Complete, resolving the copy's lone key path fills in its ancestors up
            // to the CAD model: [copy, a, cad].
            Assert.True(cad.GetComponentPath(copyKey, ComponentPath.PathType.Complete) == PathOf(copy, a, cad));
        }

        [Fact]
        public void IndexPastTheEndThrows()
        {
            var (cad, _, a, _, _, _) = Build();
            var path = PathOf(a, cad);
            // The path has two entries, so At accepts indices 0 and 1 only; 2 is one past the end.
            Assert.Throws<RALTERIX.IndexOutOfRangeException>(() => path.At(2));
            // Insert accepts indices up to Size, so 3 is rejected while 2, the end position,
            // succeeds below.
            Assert.Throws<RALTERIX.IndexOutOfRangeException>(() => path.Insert(3, a));
            Assert.Throws<RALTERIX.IndexOutOfRangeException>(() => path.Remove(2UL));
            path.Insert(2, a); // at the end is allowed
            Assert.Equal(3UL, path.Size());
            // An empty path throws the library's own IndexOutOfRangeException on PopBack, not the
            // System one.
            Assert.Throws<RALTERIX.IndexOutOfRangeException>(() => new ComponentPath().PopBack());
        }

        [Fact]
        public void HideShowIsolateAndResetReadBackWithIsHidden()
        {
            var (cad, _, a, b, c, d) = Build();
            Canvas canvas = Factory.CreateCanvas("cad canvas");
            ComponentPath pa = PathOf(a, cad), pb = PathOf(b, a, cad), pc = PathOf(c, a, cad), pd = PathOf(d, cad);

            // Hiding a hides b beneath it, yet IsHidden(canvas, 1) answers false, so this hide
            // does not show under that argument.
            pa.Hide(canvas);
            Assert.True(pb.IsHidden(canvas));   // under a hidden path
            Assert.False(pb.IsHidden(canvas, 1));
            // Showing b overrides the inherited hide for b alone; its sibling c stays hidden.
            pb.Show(canvas);
            Assert.False(pb.IsHidden(canvas));
            Assert.True(pc.IsHidden(canvas));

            // Isolating b leaves b and its parent a shown and hides c and d.
            pb.Isolate(canvas);
            Assert.Equal(new[] { false, false, true, true },
                new[] { pa, pb, pc, pd }.Select(p => p.IsHidden(canvas)).ToArray());
            // The static overload isolates several paths at once and replaces the earlier
            // isolation: b becomes hidden, while a stays shown as c's parent.
            ComponentPath.Isolate(new[] { pc, pd }, canvas);
            Assert.Equal(new[] { false, true, false, false },
                new[] { pa, pb, pc, pd }.Select(p => p.IsHidden(canvas)).ToArray());

            // ResetVisibility clears b's own setting. Next, a is hidden with argument 2 and the
            // whole CAD model is reset with the same argument, so c under a is expected to be
            // shown.
            pb.ResetVisibility(canvas);
            Assert.False(pb.IsHidden(canvas));
            pa.Hide(canvas, 2);
            cad.ResetVisibility(canvas, 2);
            Assert.False(pc.IsHidden(canvas, 2));
        }

        [Fact]
        public void MeasurementIsListedWithItsTypeAndFlags()
        {
            var (cad, model, a, b, _, _) = Build();
            ComponentPath pb = PathOf(b, a, cad);
            KeyPath kp = pb.GetKeyPaths()[0];
            // The measurement covers path b, is anchored at the model's segment key with key path
            // kp, and uses a fresh canvas. It is made invisible before it is added.
            var m = new Measurement(new[] { pb }, model.GetSegmentKey(), MeasurementType.Angle, kp, Factory.CreateCanvas());
            m.SetVisible(false);
            cad.AddMeasurement(m);

            // Single requires the CAD model to list exactly one measurement, the one just added.
            Measurement listed = cad.GetAllMeasurements().Single();
            Assert.Equal(MeasurementType.Angle, listed.GetMeasurementType());
            Assert.True(listed.Components().Single() == pb);
            // With visibility set false, IsVisible and IsKitVisible read false, while meta
            // visibility stays true until ResetMetaVisibility clears it.
            Assert.False(listed.IsVisible());
            Assert.False(listed.IsKitVisible());
            Assert.True(listed.IsMetaVisible());
            listed.ResetMetaVisibility();
            Assert.False(listed.IsMetaVisible());
            // BelongToOneComponent holds because the measurement's only path is pb.
            Assert.True(listed.BelongToOneComponent(new[] { pb }));

            // Edit gives the CAD model's own records; Get gives copies.
            cad.EditAllMeasurements()[0].SetVisible(true);
            Assert.True(cad.GetAllMeasurements()[0].IsVisible());
            // Meta visibility set through the key path shows in the next copy read by
            // GetAllMeasurements.
            ComponentPath.SetPathMetaVisible(kp, false);
            Assert.False(cad.GetAllMeasurements()[0].IsMetaVisible());
        }

        [Fact]
        public void FilterActivatesOnAViewAndCaptureGivesItsView()
        {
            var (cad, model, a, _, _, d) = Build();
            View view = Factory.CreateView("filtered");
            view.AttachModel(model);
            // Constructing a Filter on a component registers it with the CAD model, so
            // GetAllFilters lists it without any further call.
            var filter = new Filter(a);
            Assert.Equal(Ids(filter), cad.GetAllFilters().Select(f => f.GetInstanceID()).ToArray());

            // Activation is per view: the filter is active only for the view it was activated on,
            // and a new view has none.
            filter.Activate(view);
            Assert.Equal(Ids(filter), cad.GetActiveFilters(view).Select(f => f.GetInstanceID()).ToArray());
            Assert.Empty(cad.GetActiveFilters(Factory.CreateView()));
            filter.Deactivate(view);
            Assert.Empty(cad.GetActiveFilters(view));

            // A capture on d is registered just as a filter is. Its Activate returns a View that
            // the test expects to be view, the view the model is attached to.
            var capture = new Capture(d);
            Assert.Single(cad.GetAllCaptures());
            Assert.True(capture.Activate() == view);
            // A Filter cannot be built from a Capture; the attempt throws
            // InvalidSpecificationException.
            Assert.Throws<RALTERIX.InvalidSpecificationException>(() => new Filter(capture));
        }
    }
}
