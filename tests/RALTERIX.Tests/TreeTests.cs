/*
 * Drives component and scene trees with user-derived items. The library builds children by calling
 * the item's AddChild override, which creates another user item and records it in Kids, so tests
 * can inspect each level. PartItem also counts its OnHide calls. An item must be set as a tree's
 * root before Expand works, and each Expand walks one level of the CAD model or the display chain.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace RALTERIX.Tests
{
    public class TreeTests
    {
        // A user-derived component tree item that builds its children and counts OnHide.
        class PartItem : ComponentTreeItem
        {
            /// <summary>
            /// Holds the managed items built by AddChild, in the order the library asked for them.
            /// </summary>
            public readonly List<PartItem> Kids = new List<PartItem>();
            public int Hidden;
            public PartItem(ComponentTree tree, CADModel cad) : base(tree, cad) { }
            public PartItem(ComponentTree tree, Component c, ComponentTree.ItemType t) : base(tree, c, t) { }
            public override ComponentTreeItem AddChild(Component c, ComponentTree.ItemType t)
            {
                // Each child is given its parent's tree, so GetTree on any item returns that tree.
                var kid = new PartItem(GetTree(), c, t);
                Kids.Add(kid);
                return kid;
            }
            /// <summary>
            /// Counts hides only, so the test can check that hiding one item reaches this override
            /// on that item alone.
            /// </summary>
            public override void OnHide() { Hidden++; }
        }

        // A user-derived scene tree item that builds its children and records what it was given.
        class ChainItem : SceneTreeItem
        {
            public readonly List<ChainItem> Kids = new List<ChainItem>();
            public ChainItem(SceneTree tree, Canvas canvas) : base(tree, canvas) { }
            public ChainItem(SceneTree tree, Key key, SceneTree.ItemType t, string title) : base(tree, key, t, title) { }
            public override SceneTreeItem AddChild(Key key, SceneTree.ItemType t, string title)
            {
                var kid = new ChainItem(GetTree(), key, t, title);
                Kids.Add(kid);
                return kid;
            }
            /// <summary>
            /// Forwards with an empty title, so both overloads build a ChainItem.
            /// </summary>
            public override SceneTreeItem AddChild(Key key, SceneTree.ItemType t) { return AddChild(key, t, ""); }
        }

        [Fact]
        public void ComponentTreeExpandsSubcomponentsAndForwardsHide()
        {
            Canvas canvas = Factory.CreateCanvas("tree canvas");
            var cad = new CADModel(Factory.CreateModel("car"));
            Factory.CreateComponent(cad, "wheel");
            Factory.CreateComponent(cad, "axle");
            // The tree has no root until SetRoot is called.
            var tree = new ComponentTree(canvas, 0);
            Assert.Null(tree.GetRoot());

            var root = new PartItem(tree, cad);
            // Not in a tree yet: no callback may reach it, so Expand is refused.
            Assert.Throws<InvalidOperationException>(() => root.Expand());
            tree.SetRoot(root);
            Assert.Same(root, tree.GetRoot());

            // Expand asks for each subcomponent of the CAD model through AddChild, in creation
            // order.
            root.Expand();
            Assert.Equal(new[] { "wheel", "axle" }, root.Kids.Select(k => k.GetTitle()));
            Assert.True(root.HasChildren() && root.IsExpanded());
            PartItem wheel = root.Kids[0], axle = root.Kids[1];
            Assert.Same(tree, wheel.GetTree());
            // Components created directly through Factory come back as ExchangeComponent items.
            Assert.Equal(ComponentTree.ItemType.ExchangeComponent, wheel.GetItemType());

            wheel.Hide();
            Assert.True(wheel.IsHidden());
            Assert.False(axle.IsHidden());
            Assert.Equal(1, wheel.Hidden);
            Assert.Equal(0, axle.Hidden);

            // Collapse drops the children and clears the expanded flag; Flush then clears the
            // tree's root.
            root.Collapse();
            Assert.False(root.HasChildren() || root.IsExpanded());
            tree.Flush();
            Assert.Null(tree.GetRoot());
        }

        [Fact]
        public void SceneTreeMirrorsTheDisplayChainLevelByLevel()
        {
            Canvas canvas = Factory.CreateCanvas("scene canvas");
            Layout layout = Factory.CreateLayout("scene layout");
            View front = Factory.CreateView("front"), back = Factory.CreateView("back");
            Model model = Factory.CreateModel("scene model");
            canvas.AttachLayout(layout);
            // Both views are attached at the back, so front ends up first and back second in the
            // layout.
            layout.AttachViewBack(front);
            layout.AttachViewBack(back);
            front.AttachModel(model);

            var tree = new SceneTree(canvas);
            var root = new ChainItem(tree, canvas);
            tree.SetRoot(root);
            Assert.Same(root, tree.GetRoot());
            Assert.Equal("scene canvas", root.GetTitle());

            // Each Expand adds one level: the canvas gives its layout, the layout its views in
            // layer order, the view its model, and the model nothing.
            root.Expand();
            ChainItem lay = Assert.Single(root.Kids);
            Assert.Equal(("scene layout", SceneTree.ItemType.Layout), (lay.GetTitle(), lay.GetItemType()));
            lay.Expand();
            Assert.Equal(new[] { "front", "back" }, lay.Kids.Select(k => k.GetTitle()));
            Assert.True(lay.Kids.All(k => k.HasItemType(SceneTree.ItemType.View)));
            ChainItem view = lay.Kids[0];
            view.Expand();
            ChainItem mod = Assert.Single(view.Kids);
            Assert.Equal(("scene model", SceneTree.ItemType.Model), (mod.GetTitle(), mod.GetItemType()));
            mod.Expand();
            Assert.False(mod.HasChildren());
            Assert.Same(tree, mod.GetTree());

            // ReExpand rebuilds the root's children and expands again the layout item that was open.
            root.Kids.Clear();
            // Kids was cleared just before, so every item in it now comes from ReExpand; lay2 is a
            // new item that is already expanded with both views.
            tree.ReExpand();
            ChainItem lay2 = Assert.Single(root.Kids);
            Assert.NotSame(lay, lay2);
            Assert.True(lay2.IsExpanded());
            Assert.Equal(2, lay2.Kids.Count);
        }
    }
}
