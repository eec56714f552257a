using System.Linq;
using Xunit;

namespace RALTERIX.Tests
{
    public class AnimationTests
    {
        // Each kind keeps its name and value, copies and assigns by value, and refuses to be
        // converted into another kind.
        [Fact]
        public void TypedMetadataRoundTripsAndRefusesAnotherKind()
        {
            var count = new IntegerMetadata("count", -5);
            var label = new StringMetadata("label", "größe");
            var stamp = new TimeMetadata("stamp", 86400 + 3661);
            Assert.Equal("count", count.GetName());
            Assert.Equal(-5, count.GetValue());
            Assert.Equal("größe", label.GetValue());
            Assert.Equal(86400u + 3661, stamp.GetValue());
            Assert.Equal("1970-01-02 01:01:01 UTC", stamp.GetValueAsString());
            Assert.Equal(Type.IntegerMetadata, count.ObjectType());
            Assert.Equal(Type.StringMetadata, new Metadata(label).ObjectType());

            var copy = new IntegerMetadata((Metadata)count);
            Assert.True(copy == count);
            copy.SetValue(7);
            Assert.Equal(-5, count.GetValue());
            Assert.False(copy == count);
            count.Assign(copy);
            Assert.Equal(7, count.GetValue());

            Assert.Throws<InvalidSpecificationException>(() => new IntegerMetadata(label));
            Assert.Throws<InvalidSpecificationException>(() => new TimeMetadata(new UnsignedIntegerMetadata("u", 3)));
            Assert.Throws<InvalidSpecificationException>(() => count.Assign(label));
        }

        static QuaternionKeyframe Key(uint t, float w) { return new QuaternionKeyframe(t, new Quaternion(w, 0.25f, -0.5f, 1)); }

        // Keyframes are set, appended and read back in the order given; a time already present is
        // refused and leaves the keyframes as they were; control values and the interpolation
        // round-trip; a sampler of another kind is not converted.
        [Fact]
        public void SamplerKeepsKeyframesAndControlValuesInOrder()
        {
            var sampler = new QuaternionSampler();
            sampler.SetKeyframes(new[] { Key(0, 1), Key(10, 2) });
            sampler.AddKeyframes(new[] { Key(20, 3), Key(30, 4) });
            sampler.AddKeyframe(Key(5, 5));
            QuaternionKeyframe[] expected = { Key(0, 1), Key(10, 2), Key(20, 3), Key(30, 4), Key(5, 5) };
            Assert.Equal(expected, sampler.GetKeyframes());

            Assert.Throws<InvalidSpecificationException>(() => sampler.AddKeyframe(Key(10, 9)));
            Assert.Throws<InvalidSpecificationException>(() => sampler.AddKeyframes(new[] { Key(40, 9), Key(40, 8) }));
            Assert.Throws<InvalidSpecificationException>(() => sampler.SetKeyframes(new[] { Key(1, 9), Key(1, 8) }));
            Assert.Equal(expected, sampler.GetKeyframes());

            var controls = new[] {
                new QuaternionSplineControlValues(new Quaternion(1, 2, 3, 4), new Quaternion(5, 6, 7, 8)),
                new QuaternionSplineControlValues(new Quaternion(-1, -2, -3, -4), new Quaternion(0, 0, 0, 1)) };
            sampler.SetControlValues(controls);
            Assert.Equal(controls, sampler.GetControlValues());
            sampler.SetControlValues(new QuaternionSplineControlValues[0]);
            Assert.Empty(sampler.GetControlValues());

            sampler.SetInterpolation(Sampler.InterpolationType.Spline);
            Assert.Equal(Sampler.InterpolationType.Spline, sampler.GetInterpolation());

            Assert.Equal(expected, new QuaternionSampler((Sampler)sampler).GetKeyframes());
            Assert.Throws<InvalidSpecificationException>(() => new PointSampler(sampler));
        }

        // A channel holds the sampler it was given: the sampler it gives back is that sampler, of
        // its own kind, and shows keyframes added to it afterwards.
        [Fact]
        public void ChannelHoldsItsSampler()
        {
            var channel = new Channel();
            var sampler = new FloatSampler();
            sampler.AddKeyframe(new FloatKeyframe(0, 1.5f));
            channel.SetSampler(sampler);
            sampler.AddKeyframe(new FloatKeyframe(4, 2.5f));

            Sampler held = channel.GetSampler();
            Assert.Equal(Type.FloatSampler, held.ObjectType());
            Assert.True(held == sampler);
            Assert.Equal(new[] { new FloatKeyframe(0, 1.5f), new FloatKeyframe(4, 2.5f) }, new FloatSampler(held).GetKeyframes());
            Assert.True(new Channel(channel) == channel);
        }

        // Animations are created on a model and listed by that model only, in creation order.
        [Fact]
        public void ModelListsTheAnimationsCreatedOnIt()
        {
            Model model = Factory.CreateModel("animated"), other = Factory.CreateModel("still");
            Animation walk = model.CreateAnimation("walk"), run = model.CreateAnimation("run");

            Animation[] listed = model.GetAnimations();
            Assert.Equal(new[] { walk.GetInstanceID(), run.GetInstanceID() }, listed.Select(a => a.GetInstanceID()));
            Assert.All(listed, a => Assert.Equal(Type.Animation, a.ObjectType()));
            Assert.Empty(other.GetAnimations());
        }
    }
}
