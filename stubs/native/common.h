// Stand-in for the native renderer library ralterix_sprk (a host program that is not rebuilt here).
// It keeps the binding's objects in memory, draws nothing and opens no window. This header holds
// what every area file shares: the object model, handles, holders, errors, strings and arrays.
#pragma once
#include <algorithm>
#include <cmath>
#include <cstdint>
#include <cstdlib>
#include <cstring>
#include <functional>
#include <map>
#include <memory>
#include <mutex>
#include <string>
#include <type_traits>
#include <vector>

#define API extern "C" __attribute__((visibility("default")))
typedef void *P;

// Values of the managed enum RALTERIX.Type (stubs/core/Type.cs), in the same order.
enum TypeId {
  T_None, T_Sprocket, T_SprocketControl, T_SprocketKit, T_SprocketPath, T_Canvas, T_Layout, T_View,
  T_Model, T_Component, T_CADModel, T_Filter, T_Capture, T_ComponentPath, T_Measurement,
  T_Operator, T_NavigationCubeOperator, T_AxisTriadOperator, T_OperatorControl,
  T_NavigationCubeControl, T_AxisTriadControl, T_AnimationControl, T_OperatorUtility, T_Rendering,
  T_ComponentTree, T_ComponentTreeItem, T_SceneTree, T_SceneTreeItem, T_Metadata,
  T_BooleanMetadata, T_IntegerMetadata, T_UnsignedIntegerMetadata, T_DoubleMetadata,
  T_StringMetadata, T_TimeMetadata, T_Sampler, T_FloatSampler, T_PointSampler, T_VectorSampler,
  T_QuaternionSampler, T_RGBColorSampler, T_Channel, T_Animation, T_Key, T_SegmentKey,
  T_IncludeKey, T_PortfolioKey, T_WindowKey, T_KeyPath, T_CameraKit, T_HighlightOptionsKit,
  T_TextAttributeKit, T_MatrixKit, T_BoundingKit, T_StandAloneWindowOptionsKit,
  T_ApplicationWindowOptionsKit, T_MouseState, T_TouchState, T_KeyboardState, T_UpdateNotifier,
  T_SelectionItem, T_Event
};

// ---- errors: slots in the order of RALTERIX_pinvoke_sprk.cs
enum { E_AbstractMethod, E_Exception, E_InvalidObject, E_IndexOutOfRange, E_InvalidSpecification,
       E_InvalidLicense, E_InvalidOperation, E_IO };
struct Fail { int slot; std::string msg; };
[[noreturn]] void fail(int slot, const std::string &msg);
void raise(const Fail &f);  // calls the registered callback of that slot, if any

std::recursive_mutex &big_lock();
// Runs f under the library lock; a Fail thrown inside becomes the registered exception callback
// and the entry returns zero or empty.
template <class F> auto guard(F f) -> decltype(f()) {
  std::lock_guard<std::recursive_mutex> g(big_lock());
  typedef decltype(f()) R;
  try {
    return f();
  } catch (const Fail &e) {
    raise(e);
    if constexpr (!std::is_void_v<R>) return R{};
  }
}
#define DO(...) return guard([&]() { __VA_ARGS__; })
#define RET(...) return guard([&]() { return __VA_ARGS__; })

// ---- objects, handles and holders
struct Base { virtual ~Base() {} };
struct Obj : Base, std::enable_shared_from_this<Obj> {
  bool alive = true;
  virtual int type() const = 0;
  // value objects copy deeply; entities return nullptr and are shared instead
  virtual std::shared_ptr<Obj> clone() const { return nullptr; }
  virtual bool equals(const Obj &o) const { return this == &o; }
};
typedef std::shared_ptr<Obj> O;
// Every plain object handed to managed code is a new H, freed alone by its X_delete.
struct H : Base { O o; explicit H(O x = nullptr) : o(std::move(x)) {} };
// A shared-pointer holder (Operator, trees, tree items); the raw object pointer is p.get().
struct SP : Base { O p; explicit SP(O x = nullptr) : p(std::move(x)) {} };

inline P out(Base *b) { return b; }
inline P nh(O o) { return out(new H(std::move(o))); }  // new handle
inline P raw(Obj *o) { return out(o); }                 // raw pointer of a shared object
// The object behind a handle, a holder or a raw pointer; InvalidObject when there is none.
Obj *obj_or_null(P p);
inline Obj *obj(P p) {
  Obj *o = obj_or_null(p);
  if (!o || !o->alive) fail(E_InvalidObject, "invalid object");
  return o;
}
template <class T> T *as(P p) {
  T *t = dynamic_cast<T *>(obj(p));
  if (!t) fail(E_InvalidObject, "object of another kind");
  return t;
}
template <class T> std::shared_ptr<T> sh(P p) {
  return std::dynamic_pointer_cast<T>(as<T>(p)->shared_from_this());
}
template <class T> std::shared_ptr<T> sh(Obj *o) {
  return std::dynamic_pointer_cast<T>(o->shared_from_this());
}
inline H *handle(P p) {
  H *h = dynamic_cast<H *>((Base *)p);
  if (!h) fail(E_InvalidObject, "not a handle");
  return h;
}
inline SP *holder(P p) {
  SP *s = dynamic_cast<SP *>((Base *)p);
  if (!s) fail(E_InvalidObject, "not a holder");
  return s;
}
// Getters that take a pre-made object assign into it.
inline void put(P target, O o) { handle(target)->o = std::move(o); }
// Copy constructor: a value object is copied, an entity is shared.
inline O copy_of(Obj *o) { O c = o->clone(); return c ? c : o->shared_from_this(); }
// A copy of what a handle holds; an empty handle copies as empty.
template <class T> O copy_or_empty(P that) { return obj_or_null(that) ? copy_of(as<T>(that)) : nullptr; }
inline bool same(Obj *a, Obj *b) { return a == b || (a && b && a->type() == b->type() && a->equals(*b)); }

// ---- strings and arrays handed to managed code (freed by CSharp_RALTERIX_free)
char *str_out(const std::string &s);
inline void set_str(P *outp, const std::string &s) { *outp = str_out(s); }
// An array: one malloc'd block, int64 count, then the elements (pointers or plain structs).
template <class T> P arr_out(const std::vector<T> &v) {
  char *b = (char *)std::malloc(8 + sizeof(T) * (v.size() ? v.size() : 1));
  *(int64_t *)b = (int64_t)v.size();
  if (!v.empty()) std::memcpy(b + 8, v.data(), sizeof(T) * v.size());
  return b;
}
// An array of new handles, one per object.
template <class T> P handles_out(const std::vector<std::shared_ptr<T>> &v) {
  std::vector<P> r;
  for (auto &x : v) r.push_back(nh(x));
  return arr_out(r);
}
template <class T> std::vector<O> objs_in(P *ptrs, int n) {
  std::vector<O> v;
  for (int i = 0; i < n; i++) v.push_back(sh<T>(ptrs[i]));
  return v;
}

// ---- plain value objects shared by several areas
struct Vec3 { float x, y, z; };
// A key names a segment: the segment of an entity (role "segment"), of its portfolio, its
// window, a layer, or an include link. Keys are equal when they name the same thing.
struct KeyObj : Obj {
  int t; O owner; std::string role;
  KeyObj(int tt, O o, std::string r) : t(tt), owner(std::move(o)), role(std::move(r)) {}
  int type() const override { return t; }
  O clone() const override { return std::make_shared<KeyObj>(*this); }
  bool equals(const Obj &o) const override {
    auto k = dynamic_cast<const KeyObj *>(&o);
    return k && k->owner == owner && k->role == role;
  }
};
inline P key_out(int t, Obj *owner, const std::string &role) {
  return nh(std::make_shared<KeyObj>(t, owner ? owner->shared_from_this() : nullptr, role));
}
struct KeyPathObj : Obj {
  std::vector<O> keys;
  int type() const override { return T_KeyPath; }
  O clone() const override { return std::make_shared<KeyPathObj>(*this); }
  bool equals(const Obj &o) const override {
    auto k = dynamic_cast<const KeyPathObj *>(&o);
    if (!k || k->keys.size() != keys.size()) return false;
    for (size_t i = 0; i < keys.size(); i++) if (!same(keys[i].get(), k->keys[i].get())) return false;
    return true;
  }
};
// Kits, states and notifiers of the core: a kind and named values.
struct Kit : Obj {
  int t; std::map<std::string, double> v;
  explicit Kit(int tt) : t(tt) {}
  int type() const override { return t; }
  O clone() const override { return std::make_shared<Kit>(*this); }
  bool equals(const Obj &o) const override {
    auto k = dynamic_cast<const Kit *>(&o);
    return k && k->t == t && k->v == v;
  }
};

// ---- the display chain
struct Canvas; struct Layout; struct View; struct Model; struct Component;
struct Rect { float left, right, bottom, top; };
// Entities of the display chain carry a name and a bag of area-specific state.
struct Entity : Obj { std::string name; std::map<std::string, O> ext; };
struct Layer { std::shared_ptr<View> view; Rect rect; };
struct Canvas : Entity {
  std::shared_ptr<Layout> layout;
  float frame_rate = 20.0f;
  int type() const override { return T_Canvas; }
};
struct Layout : Entity {
  std::vector<Layer> layers;  // index 0 is the front layer
  int type() const override { return T_Layout; }
};
struct View : Entity {
  std::shared_ptr<Model> model;
  int type() const override { return T_View; }
};
struct Model : Entity {
  int type() const override { return T_Model; }
};
// The Factory's registries, in creation order.
extern std::vector<std::shared_ptr<Canvas>> g_canvases;
extern std::vector<std::shared_ptr<Layout>> g_layouts;
extern std::vector<std::shared_ptr<View>> g_views;
extern std::vector<std::shared_ptr<Model>> g_models;

// ---- components (cad.cpp); a CAD model, a filter and a capture are components too
struct Component : Obj {
  int t = T_Component;
  std::string name;
  std::weak_ptr<Component> owner;
  std::vector<std::shared_ptr<Component>> subs;
  std::weak_ptr<Model> model;  // set on a CAD model
  std::map<std::string, O> ext;
  int type() const override { return t; }
};
extern std::vector<std::shared_ptr<Component>> g_cad_models;
struct PathObj : Obj {
  std::vector<std::shared_ptr<Component>> comps;
  int type() const override { return T_ComponentPath; }
  O clone() const override { return std::make_shared<PathObj>(*this); }
  bool equals(const Obj &o) const override {
    auto p = dynamic_cast<const PathObj *>(&o);
    return p && p->comps == comps;
  }
};

// ---- seams between the area files (each defined by the area file named)
// operators.cpp: a model was attached to or detached from a view holding operators.
void ops_model_changed(View *v, bool attached);
// trees.cpp: visibility or highlight of a path changed on a canvas layer.
void trees_visibility_changed(Canvas *c, uint64_t layer, const PathObj &path, bool hidden);
void trees_highlight_changed(Canvas *c, uint64_t layer, const PathObj &path, Obj *kit, bool on);
// cad.cpp: visibility and highlight state kept per canvas layer and path.
bool vis_hidden(Canvas *c, uint64_t layer, const PathObj &path);
void vis_set(Canvas *c, uint64_t layer, const PathObj &path, bool hidden);
void vis_isolate(Canvas *c, uint64_t layer, const std::vector<PathObj> &paths);
void vis_reset(Canvas *c, uint64_t layer, const PathObj *path);  // nullptr: every path
void hl_set(Canvas *c, uint64_t layer, const PathObj &path, Obj *kit, bool on);
bool hl_on(Canvas *c, uint64_t layer, const PathObj &path);

// Families of entry points that share a shape.
#define DELETE_ENTRY(X) API void CSharp_RALTERIX_##X##_delete(P p) { DO(delete (Base *)p); }
#define OBJECT_TYPE_ENTRY(X) API int CSharp_RALTERIX_##X##_ObjectType(P p) { RET(obj(p)->type()); }
#define EQUALS_ENTRY(X) API int CSharp_RALTERIX_##X##_Equals(P a, P b) { RET(same(as<Obj>(a), obj_or_null(b))); }
