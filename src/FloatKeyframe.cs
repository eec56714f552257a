/*
 * A time and value pair that is passed by pointer or by ref to the native sampler, with value
 * equality and a hash built from both fields.
 */
using System;

namespace RALTERIX {
public struct FloatKeyframe
{
  public uint time_in_ticks;
  public float value;
  public FloatKeyframe(uint in_ticks, float in_value) {
    time_in_ticks = in_ticks;
    value = in_value;    
  }
  public override bool Equals(object obj) {
    if (obj == null || obj.GetType() != typeof(FloatKeyframe))
      return false;
    return Equals((FloatKeyframe)obj);
  }

  public bool Equals(FloatKeyframe k) {
    if (k == null) return false;
      return  ((time_in_ticks == k.time_in_ticks) && ((value.Equals(k.value))));
  }

  public override int GetHashCode(){
    // The sum is a float: time 10 and value 2.5 give 12.5, which casts to 12, so equal keyframes
    // hash alike.
    return (int)((time_in_ticks + value) % int.MaxValue);
  }

  public static bool operator ==(FloatKeyframe in_left, FloatKeyframe in_right){
    return in_left.Equals(in_right);
  }

  public static bool operator !=(FloatKeyframe in_left, FloatKeyframe in_right){
    return !in_left.Equals(in_right);
  }
}
}
