// Part of the stand-in for the native library ralterix_sprk: metadata, samplers, channels and animations.
#include "common.h"
#include <ctime>

// ---- metadata: a kind, a name and a value (the field that the kind uses)
struct Meta : Obj {
  int t; std::string name; int64_t i = 0; double d = 0; std::string s;
  explicit Meta(int tt, std::string n = "") : t(tt), name(std::move(n)) {}
  int type() const override { return t; }
  O clone() const override { return std::make_shared<Meta>(*this); }
  bool equals(const Obj &o) const override {
    auto m = dynamic_cast<const Meta *>(&o);
    return m && m->t == t && m->name == name && m->i == i && m->d == d && m->s == s;
  }
};

// The object behind p when it is of kind t; another kind is an invalid specification.
template <class T> T *of_kind(P p, int t) {
  if (obj(p)->type() != t) fail(E_InvalidSpecification, "object of another kind");
  return as<T>(p);
}
// Assign: the handle takes a copy of the other object; a typed object takes only its own kind.
template <class T> void assign(P self, P other, int base) {
  T *me = as<T>(self), *that = as<T>(other);
  if (me->type() != base && me->type() != that->type()) fail(E_InvalidSpecification, "assign from another kind");
  put(self, copy_of(that));
}

API P CSharp_RALTERIX_Metadata_Metadata_0() { RET(nh(std::make_shared<Meta>(T_Metadata))); }
API P CSharp_RALTERIX_Metadata_Metadata_1(P o) { RET(nh(copy_of(as<Meta>(o)))); }
API P CSharp_RALTERIX_Metadata_Metadata_2(const char *n) { RET(nh(std::make_shared<Meta>(T_Metadata, n ? n : ""))); }
API void CSharp_RALTERIX_Metadata_Assign(P a, P b) { DO(assign<Meta>(a, b, T_Metadata)); }
API void CSharp_RALTERIX_Metadata_GetName(P p, P *s) { *s = nullptr; DO(set_str(s, as<Meta>(p)->name)); }
API void CSharp_RALTERIX_Metadata_SetName(P p, const char *n) { DO(as<Meta>(p)->name = n ? n : ""); }
EQUALS_ENTRY(Metadata)
OBJECT_TYPE_ENTRY(Metadata)
DELETE_ENTRY(Metadata)

template <class F, class C> void setv(F &f, C v) { f = v; }
inline void setv(std::string &f, const char *v) { f = v ? v : ""; }

// A typed metadata kind: constructors (the conversion and the copy take only that kind), value.
#define META_KIND(X, T, C, F)                                                                        \
  API P CSharp_RALTERIX_##X##_##X##_0() { RET(nh(std::make_shared<Meta>(T))); }                     \
  API P CSharp_RALTERIX_##X##_##X##_1(P o) { RET(nh(copy_of(of_kind<Meta>(o, T)))); }               \
  API P CSharp_RALTERIX_##X##_##X##_2(P o) { RET(nh(copy_of(of_kind<Meta>(o, T)))); }               \
  API P CSharp_RALTERIX_##X##_##X##_3(const char *n, C v) {                                          \
    RET([&] { auto m = std::make_shared<Meta>(T, n ? n : ""); setv(m->F, v); return nh(m); }());        \
  }                                                                                                  \
  OBJECT_TYPE_ENTRY(X)                                                                               \
  DELETE_ENTRY(X)
#define META_SCALAR(X, T, C, F)                                                                      \
  META_KIND(X, T, C, F)                                                                              \
  API C CSharp_RALTERIX_##X##_GetValue(P p) { RET((C)of_kind<Meta>(p, T)->F); }                      \
  API void CSharp_RALTERIX_##X##_SetValue(P p, C v) { DO(of_kind<Meta>(p, T)->F = v); }

META_SCALAR(BooleanMetadata, T_BooleanMetadata, int, i)  // managed bool: 4-byte int
META_SCALAR(IntegerMetadata, T_IntegerMetadata, int, i)
META_SCALAR(UnsignedIntegerMetadata, T_UnsignedIntegerMetadata, uint32_t, i)
META_SCALAR(DoubleMetadata, T_DoubleMetadata, double, d)
META_SCALAR(TimeMetadata, T_TimeMetadata, uint32_t, i)
META_KIND(StringMetadata, T_StringMetadata, const char *, s)

API void CSharp_RALTERIX_StringMetadata_GetValue(P p, P *s) {
  *s = nullptr;
  DO(set_str(s, of_kind<Meta>(p, T_StringMetadata)->s));
}
API void CSharp_RALTERIX_StringMetadata_SetValue(P p, const char *v) {
  DO(of_kind<Meta>(p, T_StringMetadata)->s = v ? v : "");
}
// The time value is seconds since 1970-01-01 UTC, written as "YYYY-MM-DD HH:MM:SS UTC".
API void CSharp_RALTERIX_TimeMetadata_GetValueAsString(P p, P *s) {
  *s = nullptr;
  DO({
    time_t t = (time_t)(uint32_t)of_kind<Meta>(p, T_TimeMetadata)->i;
    struct tm tm;
    gmtime_r(&t, &tm);
    char b[64];
    strftime(b, sizeof b, "%Y-%m-%d %H:%M:%S UTC", &tm);
    set_str(s, b);
  });
}

// ---- samplers: an interpolation, keyframes {uint time; value} and spline control values
// {input; output}, laid out as the managed structs (src/*Keyframe.cs, *SplineControlValues.cs).
struct Samp : Obj {
  int t = T_Sampler, interp = 0;
  int type() const override { return t; }
  O clone() const override { return std::make_shared<Samp>(*this); }
  bool equals(const Obj &o) const override {
    auto s = dynamic_cast<const Samp *>(&o);
    return s && s->t == t && s->interp == interp;
  }
};
template <int N> struct KF { uint32_t time; float v[N]; };
template <int N> struct CV { float in[N], out[N]; };
template <class A> bool same_bytes(const std::vector<A> &a, const std::vector<A> &b) {
  return a.size() == b.size() && (a.empty() || !std::memcmp(a.data(), b.data(), a.size() * sizeof(A)));
}
template <int N> struct TSamp : Samp {
  std::vector<KF<N>> keys;
  std::vector<CV<N>> ctl;
  explicit TSamp(int tt) { t = tt; }
  O clone() const override { return std::make_shared<TSamp>(*this); }
  bool equals(const Obj &o) const override {
    auto s = dynamic_cast<const TSamp *>(&o);
    return s && Samp::equals(o) && same_bytes(s->keys, keys) && same_bytes(s->ctl, ctl);
  }
  // Appends n keyframes, or none when one of them has a time that is already present.
  void add(const KF<N> *k, uint64_t n) {
    if (n && !k) fail(E_InvalidSpecification, "null keyframes");
    std::vector<KF<N>> all = keys;
    for (uint64_t j = 0; j < n; j++) {
      for (auto &e : all)
        if (e.time == k[j].time) fail(E_InvalidSpecification, "keyframe time already present: " + std::to_string(k[j].time));
      all.push_back(k[j]);
    }
    keys.swap(all);
  }
  void set_ctl(const CV<N> *c, int n) {
    if (n < 0 || (n && !c)) fail(E_InvalidSpecification, "bad control values");
    ctl.assign(c, c + n);
  }
};

API P CSharp_RALTERIX_Sampler_Sampler_0() { RET(nh(std::make_shared<Samp>())); }
API P CSharp_RALTERIX_Sampler_Sampler_1(P o) { RET(nh(copy_of(as<Samp>(o)))); }
API void CSharp_RALTERIX_Sampler_Assign(P a, P b) { DO(assign<Samp>(a, b, T_Sampler)); }
API void CSharp_RALTERIX_Sampler_SetInterpolation(P p, int i) {
  DO(if (i < 0 || i > 3) fail(E_InvalidSpecification, "unknown interpolation"); as<Samp>(p)->interp = i);
}
API int CSharp_RALTERIX_Sampler_GetInterpolation(P p) { RET(as<Samp>(p)->interp); }
EQUALS_ENTRY(Sampler)
OBJECT_TYPE_ENTRY(Sampler)
DELETE_ENTRY(Sampler)

// A typed sampler kind with N floats per value; the conversion and the copy take only that kind.
#define SAMPLER_KIND(X, T, N)                                                                         \
  typedef TSamp<N> X##_S;                                                                             \
  API P CSharp_RALTERIX_##X##_##X##_0() { RET(nh(std::make_shared<X##_S>(T))); }                      \
  API P CSharp_RALTERIX_##X##_##X##_1(P o) { RET(nh(copy_of(of_kind<X##_S>(o, T)))); }                \
  API P CSharp_RALTERIX_##X##_##X##_2(P o) { RET(nh(copy_of(of_kind<X##_S>(o, T)))); }                \
  API void CSharp_RALTERIX_##X##_SetKeyframes(P p, uint64_t n, const KF<N> *k) {                     \
    DO(auto s = of_kind<X##_S>(p, T); auto old = s->keys; s->keys.clear();                            \
       try { s->add(k, n); } catch (...) { s->keys = old; throw; });                                  \
  }                                                                                                   \
  API void CSharp_RALTERIX_##X##_AddKeyframes(P p, uint64_t n, const KF<N> *k) {                     \
    DO(of_kind<X##_S>(p, T)->add(k, n));                                                              \
  }                                                                                                   \
  API void CSharp_RALTERIX_##X##_AddKeyframe(P p, const KF<N> *k) { DO(of_kind<X##_S>(p, T)->add(k, 1)); } \
  API void CSharp_RALTERIX_##X##_GetKeyframes(P p, P *out) {                                          \
    *out = nullptr;                                                                                   \
    DO(auto s = of_kind<X##_S>(p, T); *out = arr_out(s->keys));                                       \
  }                                                                                                   \
  API void CSharp_RALTERIX_##X##_SetControlValues(P p, const CV<N> *c, int n) {                      \
    DO(of_kind<X##_S>(p, T)->set_ctl(c, n));                                                          \
  }                                                                                                   \
  API void CSharp_RALTERIX_##X##_GetControlValues(P p, P *out) {                                      \
    *out = nullptr;                                                                                   \
    DO(auto s = of_kind<X##_S>(p, T); *out = arr_out(s->ctl));                                        \
  }                                                                                                   \
  OBJECT_TYPE_ENTRY(X)                                                                                \
  DELETE_ENTRY(X)

SAMPLER_KIND(FloatSampler, T_FloatSampler, 1)
SAMPLER_KIND(PointSampler, T_PointSampler, 3)
SAMPLER_KIND(VectorSampler, T_VectorSampler, 3)
SAMPLER_KIND(QuaternionSampler, T_QuaternionSampler, 4)  // w, x, y, z
SAMPLER_KIND(RGBColorSampler, T_RGBColorSampler, 3)

// ---- channels: a name, a type, a target key path and the sampler they hold (shared)
struct Chan : Obj {
  std::string name; int ctype = 0; std::shared_ptr<KeyPathObj> target = std::make_shared<KeyPathObj>();
  O sampler;
  int type() const override { return T_Channel; }
  O clone() const override {
    auto c = std::make_shared<Chan>(*this);
    c->target = std::make_shared<KeyPathObj>(*target);
    return c;
  }
  bool equals(const Obj &o) const override {
    auto c = dynamic_cast<const Chan *>(&o);
    return c && c->name == name && c->ctype == ctype && same(c->target.get(), target.get()) &&
           same(c->sampler.get(), sampler.get());
  }
};
API P CSharp_RALTERIX_Channel_Channel_0() { RET(nh(std::make_shared<Chan>())); }
API P CSharp_RALTERIX_Channel_Channel_1(P o) { RET(nh(copy_of(as<Chan>(o)))); }
API void CSharp_RALTERIX_Channel_Assign(P a, P b) { DO(assign<Chan>(a, b, T_Channel)); }
API void CSharp_RALTERIX_Channel_GetName(P p, P *s) { *s = nullptr; DO(set_str(s, as<Chan>(p)->name)); }
API int CSharp_RALTERIX_Channel_GetChannelType(P p) { RET(as<Chan>(p)->ctype); }
API P CSharp_RALTERIX_Channel_GetTarget(P p) { RET(nh(copy_of(as<Chan>(p)->target.get()))); }
// No sampler yet: an empty handle.
API P CSharp_RALTERIX_Channel_GetSampler(P p) { RET(nh(as<Chan>(p)->sampler)); }
API void CSharp_RALTERIX_Channel_SetSampler(P p, P s) {
  DO(auto c = as<Chan>(p); c->sampler = s ? sh<Samp>(s) : nullptr);
}
EQUALS_ENTRY(Channel)
OBJECT_TYPE_ENTRY(Channel)
DELETE_ENTRY(Channel)

// ---- animations of a model (kept in the model's ext bag) and the animation control of a view
struct Anim : Obj {
  std::string name; std::weak_ptr<Model> model;
  int type() const override { return T_Animation; }
};
struct AnimList : Obj {
  std::vector<std::shared_ptr<Anim>> items;
  int type() const override { return T_None; }
};
struct AnimControl : Obj {
  std::weak_ptr<View> view;
  int type() const override { return T_AnimationControl; }
};
static AnimList *anims(Model *m) {
  O &o = m->ext["anim.list"];
  if (!o) o = std::make_shared<AnimList>();
  return static_cast<AnimList *>(o.get());
}
API P CSharp_RALTERIX_Model_CreateAnimation(P p, const char *name) {
  RET([&] {
    auto m = as<Model>(p);
    auto a = std::make_shared<Anim>();
    a->name = name ? name : "";
    a->model = sh<Model>(m);
    anims(m)->items.push_back(a);
    return nh(a);
  }());
}
API void CSharp_RALTERIX_Model_GetAnimations(P p, P *out) {
  *out = nullptr;
  DO(*out = handles_out(anims(as<Model>(p))->items));
}
API P CSharp_RALTERIX_View_GetAnimationControl(P p) {
  RET([&] {
    auto v = as<View>(p);
    O &o = v->ext["anim.control"];
    if (!o) {
      auto c = std::make_shared<AnimControl>();
      c->view = sh<View>(v);
      o = c;
    }
    return nh(o);
  }());
}
