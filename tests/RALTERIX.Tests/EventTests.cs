using System;
using Xunit;

namespace RALTERIX.Tests
{
    public class EventTests
    {
        // An event built with its data, cloned, reads back field by field; the clone is its own copy.
        [Fact]
        public void EventKeepsItsDataThroughClone()
        {
            Canvas canvas = Factory.CreateCanvas("event canvas");
            var highlight = new ComponentHighlightEvent(ComponentHighlightEvent.Action.Unhighlight, canvas, 2);
            var copy = Assert.IsType<ComponentHighlightEvent>(highlight.Clone());
            Assert.Equal(ComponentHighlightEvent.Action.Unhighlight, copy.action);
            Assert.Equal(canvas, copy.canvas);
            Assert.Equal(2UL, copy.layer);
            Assert.True(highlight.Drop(copy));
            highlight.layer = 5;
            Assert.Equal(2UL, copy.layer);
            Assert.False(highlight.Drop(copy));

            View view = Factory.CreateView("event view");
            Model model = Factory.CreateModel("event model");
            var detached = Assert.IsType<ModelDetachedEvent>(new ModelDetachedEvent(view, model).Clone());
            Assert.True(detached.view == view);
            Assert.Equal(model, detached.model);
            Assert.Equal("ModelDetachedEvent", detached.ClassName());
        }

        // Converting an Event copies it when it is of that class and throws otherwise.
        [Fact]
        public void ConvertingAnEventChecksItsClass()
        {
            Layout layout = Factory.CreateLayout("event layout");
            Event plain = new LayoutDeletedEvent(layout);
            Assert.Equal(layout, new LayoutDeletedEvent(plain).layout);
            Assert.Throws<InvalidSpecificationException>(() => new ModelDeletedEvent(plain));
        }

        class NamedCameraEvent : CameraChangedEvent
        {
            public NamedCameraEvent(View view) : base(view) { }
            public override string ClassName() { return "Named" + base.ClassName(); }
        }

        // A user override that calls its base reaches the native own version, not itself again;
        // deleting the native event calls the destructor delegate, which uncaches the wrapper.
        [Fact]
        public void UserDerivedEventCallsItsBase()
        {
            View view = Factory.CreateView("camera view");
            var named = new NamedCameraEvent(view);
            Assert.Equal("NamedCameraChangedEvent", named.ClassName());
            Assert.True(Assert.IsType<CameraChangedEvent>(named.Clone()).view == view);

            IntPtr cptr = Event.getCPtr(named).Handle;
            Event.StoreCachedObject(named);
            named.Dispose();
            Assert.Null(Event.FindCachedObject(cptr));
        }

        // The core Event API hands a cloned event to castEvent, which picks its own class by class id.
        [Fact]
        public void CoreCloneComesBackAsItsOwnClass()
        {
            Event[] events = { new ViewDeletedEvent(), new ViewDetachedEvent(), new ComponentHiddenEvent(), new ErrorEvent() };
            foreach (Event e in events)
            {
                Event copy = e.Clone();
                Assert.IsType(e.GetType(), copy);
                Assert.Equal(e.GetType().Name, copy.ClassName());
            }
        }
    }
}
