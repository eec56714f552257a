/*
 * Tests operators on a view's priority stacks, along with the navigation helpers. The nested
 * Recorder, CubeRecorder and TriadRecorder override attach and detach callbacks to append to a Log
 * list, so a fact can check which callbacks fired and in what order. The facts push, set and pop
 * operators through OperatorControl and check that the same managed instances come back and are
 * released after popping. They also test the arcball mapping in OperatorUtility and round-trip
 * navigation cube settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Xunit;

namespace RALTERIX.Tests
{
    public class OperatorTests
    {
        class Recorder : Operator
        {
            /// <summary>
            /// Each callback appends one line, with the view name added so a test can tell which
            /// view fired it.
            /// </summary>
            public List<string> Log = new List<string>();
            public override void OnViewAttached(View v) { Log.Add("attached " + v.GetName()); }
            public override void OnViewDetached(View v) { Log.Add("detached " + v.GetName()); }
            public override void OnModelAttached() { Log.Add("model attached"); }
            public override void OnModelDetached() { Log.Add("model detached"); }
        }

        class Named : Operator
        {
            public override string GetName() { return "my " + base.GetName(); }
        }

        class CubeRecorder : NavigationCubeOperator
        {
            public List<string> Log = new List<string>();
            /// <summary>
            /// Logs the view and then calls base; OnModelDetached is not overridden, so a model
            /// detach leaves no line.
            /// </summary>
            public override void OnViewAttached(View v) { Log.Add("attached " + v.GetName()); base.OnViewAttached(v); }
            public override void OnViewDetached(View v) { Log.Add("detached " + v.GetName()); }
            public override void OnModelAttached() { Log.Add("model attached"); }
        }

        class TriadRecorder : AxisTriadOperator
        {
            public List<string> Log = new List<string>();
            /// <summary>
            /// Has the same callbacks as CubeRecorder but makes no base call, and it also leaves
            /// model detach unlogged.
            /// </summary>
            public override void OnViewAttached(View v) { Log.Add("attached " + v.GetName()); }
            public override void OnViewDetached(View v) { Log.Add("detached " + v.GetName()); }
            public override void OnModelAttached() { Log.Add("model attached"); }
        }

        // A user operator hears push, model attach/detach and pop, and the stack hands back the
        // very instances that were pushed, highest priority first.
        [Fact]
        public void UserOperatorOnTheStackHearsItsViewAndModel()
        {
            View view = Factory.CreateView("ops view");
            OperatorControl control = view.GetOperatorControl();
            var op = new Recorder();
            var low = new Operator();
            // Push returns the control, so the pushes chain: low goes to Priority.Low and op to
            // Priority.High.
            control.Push(low, Operator.Priority.Low).Push(op, Operator.Priority.High);

            Assert.Equal(2ul, control.GetCount());
            Assert.Equal(1ul, control.GetCount(Operator.Priority.High));
            Assert.Equal(0ul, control.GetCount(Operator.Priority.Default));
            // ShowTop gives the High operator, and Show lists operators highest priority first, so
            // op comes before low.
            Assert.True(control.ShowTop(out Operator top));
            Assert.Same(op, top);
            Assert.True(control.Show(out Operator[] all));
            Assert.Equal(2, all.Length);
            Assert.Same(op, all[0]);
            Assert.Same(low, all[1]);
            Assert.True(op.GetAttachedView() == view);

            // Attaching and then detaching a model puts the two model lines in op's log, between
            // its view attach and detach.
            view.AttachModel(Factory.CreateModel("ops model"));
            view.DetachModel();
            // a second control of the same view works on the same stacks
            Assert.True(new OperatorControl(view).Pop(out Operator popped));
            Assert.Same(op, popped);
            // Pop without a priority took op from High, leaving low alone on Low.
            Assert.Equal(new[] { "attached ops view", "model attached", "model detached", "detached ops view" }, op.Log);
            Assert.Equal(1ul, control.GetCount());
            Assert.Equal(1ul, control.GetCount(Operator.Priority.Low));
        }

        /// <summary>
        /// NoInlining keeps op local to this frame, so after the method returns the test holds no
        /// strong reference and the weak reference can observe collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static WeakReference PushAndPop(View view)
        {
            var op = new Recorder();
            OperatorControl control = view.GetOperatorControl();
            control.Push(op);
            control.ShowTop(out Operator _);
            control.Pop(out Operator popped);
            Assert.Same(op, popped);
            return new WeakReference(op);
        }

        // Once the library holds a popped operator no more, its cache entry goes and the managed
        // instance can be collected.
        [Fact]
        public void PoppedOperatorIsLetGo()
        {
            WeakReference weak = PushAndPop(Factory.CreateView());
            // Runs up to three collect-and-finalize rounds and stops early once the reference is
            // dead.
            for (int i = 0; i < 3 && weak.IsAlive; i++)
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            Assert.False(weak.IsAlive);
        }

        // Set replaces a priority (the replaced operator is detached), the array's first operator
        // is on top, and an emptied control answers false with an empty operator, never null.
        [Fact]
        public void SetReplacesAndAnEmptyControlAnswersFalse()
        {
            View view = Factory.CreateView("set view");
            var a = new Recorder();
            var b = new Recorder();
            var c = new Recorder();
            view.SetOperator(a);
            // SetOperator puts a at the default priority. SetOperators then replaces that priority
            // with b and c and detaches a, which logs both of a's lines.
            view.SetOperators(new Operator[] { b, c });
            OperatorControl control = view.GetOperatorControl();
            Assert.Equal(new[] { "attached set view", "detached set view" }, a.Log);
            Assert.Equal(2ul, control.GetCount(Operator.Priority.Default));
            Assert.True(control.ShowTop(out Operator top));
            // b is first in the array, so it is on top.
            Assert.Same(b, top);

            // UnsetEverything empties every priority and detaches the remaining operators, c among
            // them.
            control.UnsetEverything();
            Assert.Equal("detached set view", c.Log.Last());
            // On the empty control each query below returns false, the out operators are non-null
            // and Show gives an empty array.
            Assert.False(control.ShowTop(out Operator none));
            Assert.NotNull(none);
            Assert.False(control.Pop(Operator.Priority.High, out Operator popped));
            Assert.NotNull(popped);
            Assert.False(control.Pop());
            Assert.False(control.Show(out Operator[] all));
            Assert.Empty(all);
        }

        // base.GetName() inside an override runs the library's own version (no recursion).
        [Fact]
        public void GetNameOverrideCallsBase()
        {
            Assert.Equal("my Operator", new Named().GetName());
        }

        [Fact]
        public void ArcballMapsInsideAndOutsideTheCircle()
        {
            // The point (0.3, 0.4) lies inside the unit circle, so x and y are kept and z = sqrt(1
            // - 0.09 - 0.16) = sqrt(0.75) puts it on the unit sphere.
            OperatorUtility.ScreenToSphereMousePoint(new Point(0.3f, 0.4f, 0), out Vector inside);
            Assert.Equal(0.3f, inside.x, 5);
            Assert.Equal(0.4f, inside.y, 5);
            Assert.Equal(Math.Sqrt(0.75), inside.z, 5);
            // The point (3, 4) has length 5, so it is scaled to (0.6, 0.8) with z = 0 on the
            // sphere's rim.
            OperatorUtility.ScreenToSphereMousePoint(new Point(3, 4, 0), out Vector outside);
            Assert.Equal(0.6f, outside.x, 5);
            Assert.Equal(0.8f, outside.y, 5);
            Assert.Equal(0f, outside.z, 5);
            // On the XZ plane, (1, 5, 1) keeps x = 1 and z = 1, which give a 45 degree angle; y
            // plays no part.
            Assert.Equal(45f, OperatorUtility.CalculateAngleOrbitOnPlane(new Vector(1, 5, 1), OperatorUtility.ProjectedPlane.Plane_XZ), 3);
        }

        // Settings and texts are kept per view: a second control of the view reads them back.
        [Fact]
        public void CubeSettingsAndTextsRoundTripPerView()
        {
            View view = Factory.CreateView();
            // Each setter returns the control, so the calls chain. SetText takes six face labels
            // in the order back, top, left, front, bottom, right, followed by text attributes and
            // a font list.
            view.GetNavigationCubeControl()
                .SetLocation(NavigationCubeControl.Location.Custom, new Rectangle(0.5f, 1, 0.5f, 1), new IntRectangle(1, 2, 3, 4))
                .SetVisibility(true).SetSize(0.3f).SetMaterialPalette("cube palette")
                .SetText("Назад", "上", "left", "front", "bottom", "right", new TextAttributeKit(),
                         new[] { "Noto Sans CJK", "DejaVu Sans" });

            // A new control on the same view reads everything back, so the settings live with the
            // view and not with the control object.
            var cube = new NavigationCubeControl(view);
            Assert.Equal(NavigationCubeControl.Location.Custom, cube.GetLocation());
            Assert.Equal(new Rectangle(0.5f, 1, 0.5f, 1), cube.GetPosition());
            Assert.Equal(new IntRectangle(1, 2, 3, 4), cube.GetPositionOffsets());
            Assert.True(cube.GetVisibility());
            Assert.Equal(0.3f, cube.GetSize());
            Assert.Equal("cube palette", cube.GetMaterialPalette());
            Assert.True(cube.GetText(out string back, out string top, out string left, out string front,
                                     out string bottom, out string right, out TextAttributeKit attrs, out string[] fonts));
            Assert.Equal(new[] { "Назад", "上", "left", "front", "bottom", "right" }, new[] { back, top, left, front, bottom, right });
            Assert.Equal(new[] { "Noto Sans CJK", "DejaVu Sans" }, fonts);
            // A fresh view's cube starts out not visible.
            Assert.False(Factory.CreateView().GetNavigationCubeControl().GetVisibility());
        }

        // Their own slot orders reach the overrides; base.OnViewAttached makes the cube interactive.
        [Fact]
        public void UserCubeAndTriadOperatorsHearTheirView()
        {
            View view = Factory.CreateView("nav view");
            var cube = new CubeRecorder();
            var triad = new TriadRecorder();
            OperatorControl control = view.GetOperatorControl();
            // cube goes on the default priority and triad on High.
            control.Push(cube).Push(triad, Operator.Priority.High);
            Assert.True(view.GetNavigationCubeControl().GetInteractivity());
            view.AttachModel(Factory.CreateModel());
            // UnsetEverything detaches both operators. Neither overrides OnModelDetached, so both
            // logs end with the view detach.
            control.UnsetEverything();
            var expected = new[] { "attached nav view", "model attached", "detached nav view" };
            Assert.Equal(expected, cube.Log);
            Assert.Equal(expected, triad.Log);
            // The user subclass still reports its ObjectType as AxisTriadOperator.
            Assert.Equal(RALTERIX.Type.AxisTriadOperator, triad.ObjectType());
        }

        [Fact]
        public void CubeOperatorKeepsTransitionTimeAndReferenceSegments()
        {
            Canvas canvas = Factory.CreateCanvas("nav canvas");
            Layout layout = Factory.CreateLayout();
            View view = Factory.CreateView();
            // The two key paths come from separate models on the same canvas, layout and view, so
            // they are distinct reference segments.
            KeyPath a = new SprocketPath(canvas, layout, view, Factory.CreateModel()).GetKeyPath();
            KeyPath b = new SprocketPath(canvas, layout, view, Factory.CreateModel()).GetKeyPath();
            var op = new NavigationCubeOperator();
            op.SetTransitionTime(1.25);
            // The array overload keeps both segments in order; the single-key overload below
            // replaces the list with b alone.
            op.SetReferenceSegment(new[] { a, b });
            Assert.Equal(1.25, op.GetTransitionTime());
            Assert.Equal(new[] { a.GetInstanceID(), b.GetInstanceID() }, op.ShowReferenceSegment().Select(k => k.GetInstanceID()));
            op.SetReferenceSegment(b);
            Assert.Equal(b.GetInstanceID(), Assert.Single(op.ShowReferenceSegment()).GetInstanceID());
        }
    }
}
