/*
 * Checks the canvas, layout, view and model display chain. The facts attach objects and read the
 * links back in both directions, and check layer order and hit testing. They also resolve the
 * chain through a SprocketPath, delete objects, and round-trip per-object settings and camera
 * calls. Each fact builds its own objects through Factory, so the facts share no state.
 */
using System;
using System.Linq;
using Xunit;

namespace RALTERIX.Tests
{
    public class DisplayTests
    {
        [Fact]
        public void DisplayChainRoundTrips()
        {
            Canvas canvas = Factory.CreateCanvas("c");
            Layout layout = Factory.CreateLayout("l");
            View left = Factory.CreateView("left"), right = Factory.CreateView("right");
            Model model = Factory.CreateModel("m");
            canvas.AttachLayout(layout);
            // left spans x from -1 to 0 and right spans 0 to 1, as the hit tests below confirm.
            // AttachViewFront puts left at layer 0, and AttachViewBack then adds right behind it
            // at layer 1.
            layout.AttachViewFront(left, new Rectangle(-1, 0, -1, 1));
            layout.AttachViewBack(right, new Rectangle(0, 1, -1, 1));
            right.AttachModel(model);

            Assert.Equal(2UL, layout.GetLayerCount());
            Assert.True(canvas.GetAttachedLayout() == layout);
            Assert.True(layout.GetFrontView() == left);
            // BringToFront(1) moves right to layer 0 and pushes left to layer 1; the canvas's
            // front view follows the change.
            layout.BringToFront(1);
            Assert.True(layout.GetFrontView() == right);
            Assert.True(canvas.GetFrontView() == right);
            Assert.True(layout.GetAttachedView(1) == left);
            Assert.Equal("right", layout.GetAttachedView(0).GetName());
            // hit tests against the layer rectangles, front layer first
            Assert.Equal(1UL, layout.GetLayerAt(new WindowPoint(-0.5f, 0, 0)));
            Assert.Equal(0UL, layout.GetLayerAt(new WindowPoint(0.5f, 0, 0)));
            layout.RepositionLayer(0, new Rectangle(0.5f, 1, -1, 1));
            // The layer-0 rectangle now spans x from 0.5 to 1, and y = 2 lies outside the -1 to 1
            // height, so ShowLayerAt reports no layer.
            Assert.False(layout.ShowLayerAt(new WindowPoint(0.2f, 2, 0)));

            // reverse links agree with the forward ones
            Assert.Contains(canvas, layout.GetOwningCanvases());
            Assert.Contains(layout, left.GetOwningLayouts());
            Assert.Equal(new[] { right }, model.GetOwningViews());

            // a path resolves the chain from the canvas down
            SprocketPath path = new SprocketPath(canvas);
            Assert.True(path.GetCanvas() == canvas && path.GetLayout() == layout);
            Assert.True(path.GetView() == right && path.GetModel() == model);
            // A SprocketPath built from the canvas alone resolves the front layer's chain and
            // equals the explicit four-part path; with a layer index, 1 here, it resolves left
            // instead.
            Assert.True(path == new SprocketPath(canvas, layout, right, model));
            Assert.True(new SprocketPath(canvas, 1).GetView() == left);

            // Detaching right removes its layer and its back link and leaves one layer at index 0,
            // so index 1 now throws.
            layout.DetachView(right);
            Assert.Equal(1UL, layout.GetLayerCount());
            Assert.Empty(right.GetOwningLayouts());
            Assert.Throws<RALTERIX.IndexOutOfRangeException>(() => layout.GetAttachedView(1));
            // AttachViewAsLayout gives the canvas a new layout with right as its front view, in
            // place of layout.
            canvas.AttachViewAsLayout(right);
            Assert.True(canvas.GetAttachedLayout() != layout);
            Assert.True(canvas.GetFrontView() == right);
        }

        [Fact]
        public void DeletedEntitiesLeaveListsAndLinksAndThrow()
        {
            Canvas canvas = Factory.CreateCanvas("doomed");
            Layout layout = Factory.CreateLayout();
            View view = Factory.CreateView();
            Model model = Factory.CreateModel();
            canvas.AttachLayout(layout);
            layout.AttachViewFront(view);
            view.AttachModel(model);
            IntPtr id = canvas.GetInstanceID();

            // After Delete, both the handle and a new wrapper of it throw InvalidObjectException.
            // The canvas also drops out of the factory list and out of the layout's owner list.
            canvas.Delete();
            Assert.Throws<InvalidObjectException>(() => canvas.GetName());
            Assert.Throws<InvalidObjectException>(() => new Canvas(canvas).GetAttachedLayout());
            Assert.DoesNotContain(Factory.GetCanvases(), c => c.GetInstanceID() == id);
            Assert.Empty(layout.GetOwningCanvases());

            // Deleting a model empties the view's model link instead of making it throw; deleting
            // the view removes its layer.
            model.Delete();
            Assert.True(view.GetAttachedModel().Empty());
            view.Delete();
            Assert.Equal(0UL, layout.GetLayerCount());
        }

        [Fact]
        public void SettingsRoundTrip()
        {
            Canvas canvas = Factory.CreateCanvas("settings");
            // The default is read first so the test can check that SetFrameRate with no argument
            // restores it.
            float defaultRate = canvas.GetFrameRate();
            Assert.True(defaultRate > 0);
            canvas.SetFrameRate(60);
            Assert.Equal(60f, canvas.GetFrameRate());
            canvas.SetFrameRate();
            Assert.Equal(defaultRate, canvas.GetFrameRate());
            Assert.Throws<InvalidSpecificationException>(() => canvas.SetFrameRate(-1));

            View view = Factory.CreateView();
            Assert.Equal(Rendering.Mode.Phong, view.GetRenderingMode());
            view.SetRenderingMode(Rendering.Mode.HiddenLine);
            Assert.Equal(Rendering.Mode.HiddenLine, view.GetRenderingMode());
            view.SetSimpleShadow(true, 5);
            view.SetSimpleReflection(true);
            Assert.True(view.GetSimpleShadow() && view.GetSimpleReflection());
            view.SetSimpleShadow(false);
            Assert.False(view.GetSimpleShadow());

            Model model = Factory.CreateModel();
            // ShowOrientation answers false until SetOrientation is called; after that it returns
            // the up and front vectors, and GetFrontVector agrees.
            Assert.False(model.ShowOrientation(out _, out _));
            model.SetOrientation(new Vector(0, 0, 1), new Vector(1, 0, 0));
            Assert.True(model.ShowOrientation(out Vector up, out Vector front));
            Assert.Equal(new Vector(0, 0, 1), up);
            Assert.Equal(new Vector(1, 0, 0), front);
            Assert.Equal(front, model.GetFrontVector());

            Assert.Equal(Type.UpdateNotifier, view.UpdateWithNotifier(Window.UpdateType.Complete, 1).ObjectType());
        }

        [Fact]
        public void CameraCallsChainAndFillTheKit()
        {
            View view = Factory.CreateView();
            view.AttachModel(Factory.CreateModel());
            // FitWorld and ComputeFitWorldCamera return the view itself, which Assert.Same checks
            // across the chained calls; the out kit comes back non-empty.
            Assert.Same(view, view.FitWorld().FitWorld(view.GetAttachedModel().GetSegmentKey()));
            Assert.Same(view, view.ComputeFitWorldCamera(out CameraKit camera));
            Assert.Equal(Type.CameraKit, camera.ObjectType());
            Assert.True(new CameraKit().Empty());
            Assert.False(camera.Empty());

            // a transition needs a camera: the filled kit is one, a fresh kit is not
            View other = Factory.CreateView();
            // SmoothTransition rejects an empty CameraKit but accepts the filled one with a
            // duration of 0.25.
            Assert.Throws<InvalidSpecificationException>(() => other.SmoothTransition(new CameraKit()));
            other.SmoothTransition(camera, 0.25);
            view.Delete();
            // Once the view is deleted, camera calls on it throw InvalidObjectException.
            Assert.Throws<InvalidObjectException>(() => view.ComputeFitWorldCamera(out _));
        }
    }
}
