// Part of the stand-in for the native library ralterix_sprk: the display chain (Factory, Canvas,
// Layout, View, Model), its keys, settings and per-view camera, SprocketPath and Rendering.
#include "common.h"

template <class T> static std::shared_ptr<T> make_named(std::vector<std::shared_ptr<T>> &reg, const char *name) {
  auto e = std::make_shared<T>();
  e->name = name ? name : "";
  reg.push_back(e);
  return e;
}
// A getter's result: a new handle to the entity, or an empty handle when there is none.
static P ent_out(O o) { return nh(o && o->alive ? o : nullptr); }


// ---- constructors, delete, type, equality, names and assignment shared by the four entities
#define ENTITY_COMMON(X)                                                                      \
  DELETE_ENTRY(X)                                                                             \
  OBJECT_TYPE_ENTRY(X)                                                                        \
  EQUALS_ENTRY(X)                                                                             \
  API void CSharp_RALTERIX_##X##_GetName(P p, P *outp) { DO(set_str(outp, as<X>(p)->name)); } \
  API void CSharp_RALTERIX_##X##_Assign(P p, P that) { DO(put(p, copy_or_empty<X>(that))); }  \
  API P CSharp_RALTERIX_##X##_##X##_0() { RET(nh(nullptr)); }                                 \
  API P CSharp_RALTERIX_##X##_##X##_1(P that) { RET(nh(copy_or_empty<X>(that))); }
ENTITY_COMMON(Canvas)
ENTITY_COMMON(Layout)
ENTITY_COMMON(View)
ENTITY_COMMON(Model)

// ---- Factory
API void CSharp_RALTERIX_Factory_delete(P p) { DO(delete (Base *)p); }
API P CSharp_RALTERIX_Factory_Factory(P) { RET(nh(nullptr)); }
API P CSharp_RALTERIX_Factory_CreateCanvas_0_0(P, const char *name, P) { RET(nh(make_named(g_canvases, name))); }
API P CSharp_RALTERIX_Factory_CreateCanvas_0_1(P, const char *name) { RET(nh(make_named(g_canvases, name))); }
API P CSharp_RALTERIX_Factory_CreateCanvas_0_2(P) { RET(nh(make_named(g_canvases, ""))); }
API P CSharp_RALTERIX_Factory_CreateCanvas_1_0(const char *name, P) { RET(nh(make_named(g_canvases, name))); }
API P CSharp_RALTERIX_Factory_CreateCanvas_1_1(const char *name) { RET(nh(make_named(g_canvases, name))); }
API P CSharp_RALTERIX_Factory_CreateCanvas_1_2() { RET(nh(make_named(g_canvases, ""))); }
API P CSharp_RALTERIX_Factory_CreateCanvas_2_0(P, P, const char *name) { RET(nh(make_named(g_canvases, name))); }
API P CSharp_RALTERIX_Factory_CreateCanvas_2_1(P, P) { RET(nh(make_named(g_canvases, ""))); }
API P CSharp_RALTERIX_Factory_CreateCanvas_2_2(P) { RET(nh(make_named(g_canvases, ""))); }
API P CSharp_RALTERIX_Factory_CreateLayout_0(const char *name) { RET(nh(make_named(g_layouts, name))); }
API P CSharp_RALTERIX_Factory_CreateLayout_1() { RET(nh(make_named(g_layouts, ""))); }
API P CSharp_RALTERIX_Factory_CreateView_0(const char *name) { RET(nh(make_named(g_views, name))); }
API P CSharp_RALTERIX_Factory_CreateView_1() { RET(nh(make_named(g_views, ""))); }
API P CSharp_RALTERIX_Factory_CreateModel_0(const char *name) { RET(nh(make_named(g_models, name))); }
API P CSharp_RALTERIX_Factory_CreateModel_1() { RET(nh(make_named(g_models, ""))); }
API void CSharp_RALTERIX_Factory_GetCanvases(P *outp) { DO(*outp = handles_out(g_canvases)); }
API void CSharp_RALTERIX_Factory_GetLayouts(P *outp) { DO(*outp = handles_out(g_layouts)); }
API void CSharp_RALTERIX_Factory_GetViews(P *outp) { DO(*outp = handles_out(g_views)); }
API void CSharp_RALTERIX_Factory_GetModels(P *outp) { DO(*outp = handles_out(g_models)); }

// ---- links
static void set_model(View *v, std::shared_ptr<Model> m) {
  if (v->model == m) return;
  if (v->model) { v->model = nullptr; ops_model_changed(v, false); }
  if (m) { v->model = m; ops_model_changed(v, true); }
}
static const Rect full_rect = {-1, 1, -1, 1};
static void attach_view(Layout *l, std::shared_ptr<View> v, const Rect &r, bool front) {
  Layer layer{std::move(v), r};
  if (front) l->layers.insert(l->layers.begin(), layer); else l->layers.push_back(layer);
}
static Layer &layer_at(Layout *l, uint64_t i) {
  if (i >= l->layers.size()) fail(E_IndexOutOfRange, "no layer at that index");
  return l->layers[i];
}
static Rect rect_in(const float *r) { return Rect{r[0], r[1], r[2], r[3]}; }

API void CSharp_RALTERIX_Canvas_AttachLayout(P c, P l) { DO(as<Canvas>(c)->layout = sh<Layout>(l)); }
API void CSharp_RALTERIX_Canvas_DetachLayout(P c) { DO(as<Canvas>(c)->layout = nullptr); }
API P CSharp_RALTERIX_Canvas_GetAttachedLayout(P c) { RET(ent_out(as<Canvas>(c)->layout)); }
API void CSharp_RALTERIX_Layout_AttachViewFront_0(P l, P v, float *r) { DO(attach_view(as<Layout>(l), sh<View>(v), rect_in(r), true)); }
API void CSharp_RALTERIX_Layout_AttachViewFront_1(P l, P v) { DO(attach_view(as<Layout>(l), sh<View>(v), full_rect, true)); }
API void CSharp_RALTERIX_Layout_AttachViewBack_0(P l, P v, float *r) { DO(attach_view(as<Layout>(l), sh<View>(v), rect_in(r), false)); }
API void CSharp_RALTERIX_Layout_AttachViewBack_1(P l, P v) { DO(attach_view(as<Layout>(l), sh<View>(v), full_rect, false)); }
API P CSharp_RALTERIX_Layout_GetAttachedView_0(P l, uint64_t i) { RET(ent_out(layer_at(as<Layout>(l), i).view)); }
static O front_view(Layout *l) { return l && !l->layers.empty() ? l->layers[0].view : nullptr; }
API P CSharp_RALTERIX_Layout_GetAttachedView_1(P l) { RET(ent_out(front_view(as<Layout>(l)))); }
API P CSharp_RALTERIX_Layout_GetFrontView(P l) { RET(ent_out(front_view(as<Layout>(l)))); }
API uint64_t CSharp_RALTERIX_Layout_GetLayerCount(P l) { RET((uint64_t)as<Layout>(l)->layers.size()); }
API P CSharp_RALTERIX_Canvas_GetFrontView(P c) { RET(ent_out(front_view(as<Canvas>(c)->layout.get()))); }
API void CSharp_RALTERIX_View_AttachModel(P v, P m) { DO(set_model(as<View>(v), sh<Model>(m))); }
API void CSharp_RALTERIX_View_DetachModel(P v) { DO(set_model(as<View>(v), nullptr)); }
API P CSharp_RALTERIX_View_GetAttachedModel(P v) { RET(ent_out(as<View>(v)->model)); }

// ---- more links: the implicit layout, layer edits and hit tests
API void CSharp_RALTERIX_Canvas_AttachViewAsLayout(P c, P v) {
  DO(Canvas *cv = as<Canvas>(c); auto view = sh<View>(v);
     auto l = make_named(g_layouts, ""); attach_view(l.get(), view, full_rect, true); cv->layout = l);
}
API void CSharp_RALTERIX_Layout_BringToFront(P l, uint64_t i) {
  DO(Layout *lo = as<Layout>(l); Layer layer = layer_at(lo, i);
     lo->layers.erase(lo->layers.begin() + i); lo->layers.insert(lo->layers.begin(), layer));
}
API void CSharp_RALTERIX_Layout_ReassignLayer(P l, uint64_t i, P v) { DO(auto view = sh<View>(v); layer_at(as<Layout>(l), i).view = view); }
API void CSharp_RALTERIX_Layout_RepositionLayer(P l, uint64_t i, float *r) { DO(layer_at(as<Layout>(l), i).rect = rect_in(r)); }
API void CSharp_RALTERIX_Layout_DetachLayer(P l, uint64_t i) {
  DO(Layout *lo = as<Layout>(l); layer_at(lo, i); lo->layers.erase(lo->layers.begin() + i));
}
static void drop_view(Layout *l, View *v) {
  auto &ls = l->layers;
  ls.erase(std::remove_if(ls.begin(), ls.end(), [&](const Layer &x) { return x.view.get() == v; }), ls.end());
}
API void CSharp_RALTERIX_Layout_DetachView(P l, P v) { DO(drop_view(as<Layout>(l), as<View>(v))); }
// The front-most layer whose rectangle holds the point, or -1.
static int64_t hit(Layout *l, const float *pt) {
  for (size_t i = 0; i < l->layers.size(); i++) {
    const Rect &r = l->layers[i].rect;
    if (pt[0] >= r.left && pt[0] <= r.right && pt[1] >= r.bottom && pt[1] <= r.top) return (int64_t)i;
  }
  return -1;
}
API int CSharp_RALTERIX_Layout_ShowLayerAt(P l, float *pt) { RET(hit(as<Layout>(l), pt) >= 0); }
API uint64_t CSharp_RALTERIX_Layout_GetLayerAt(P l, float *pt) {
  RET([&] {
    int64_t i = hit(as<Layout>(l), pt);
    if (i < 0) fail(E_InvalidOperation, "no layer at that point");
    return (uint64_t)i;
  }());
}

// ---- reverse links
API void CSharp_RALTERIX_Layout_GetOwningCanvases(P l, P *outp) {
  DO(Layout *lo = as<Layout>(l); std::vector<P> v;
     for (auto &c : g_canvases) if (c->layout.get() == lo) v.push_back(nh(c));
     *outp = arr_out(v));
}
API void CSharp_RALTERIX_View_GetOwningLayouts(P vp, P *outp) {
  DO(View *vw = as<View>(vp); std::vector<P> v;
     for (auto &l : g_layouts)
       if (std::any_of(l->layers.begin(), l->layers.end(), [&](const Layer &x) { return x.view.get() == vw; }))
         v.push_back(nh(l));
     *outp = arr_out(v));
}
API void CSharp_RALTERIX_Model_GetOwningViews(P m, P *outp) {
  DO(Model *mo = as<Model>(m); std::vector<P> v;
     for (auto &w : g_views) if (w->model.get() == mo) v.push_back(nh(w));
     *outp = arr_out(v));
}

// ---- Delete: the entity dies, leaves the Factory lists and every link that holds it
template <class T> static void unlist(std::vector<std::shared_ptr<T>> &reg, T *e) {
  e->alive = false;
  reg.erase(std::remove_if(reg.begin(), reg.end(), [&](const std::shared_ptr<T> &x) { return x.get() == e; }), reg.end());
}
API void CSharp_RALTERIX_Canvas_Delete(P c) { DO(Canvas *cv = as<Canvas>(c); cv->layout = nullptr; unlist(g_canvases, cv)); }
API void CSharp_RALTERIX_Layout_Delete(P l) {
  DO(Layout *lo = as<Layout>(l);
     for (auto &c : g_canvases) if (c->layout.get() == lo) c->layout = nullptr;
     lo->layers.clear(); unlist(g_layouts, lo));
}
API void CSharp_RALTERIX_View_Delete(P v) {
  DO(View *vw = as<View>(v);
     for (auto &l : g_layouts) drop_view(l.get(), vw);
     unlist(g_views, vw); vw->model = nullptr);
}
API void CSharp_RALTERIX_Model_Delete(P m) {
  DO(Model *mo = as<Model>(m);
     for (auto &w : g_views) if (w->model.get() == mo) set_model(w.get(), nullptr);
     unlist(g_models, mo));
}

// ---- keys: the same entity and role give equal keys
static std::string id_of(const Obj *o) { return std::to_string((uintptr_t)o); }
static P include_out(Obj *holder, Obj *target) {
  return target ? key_out(T_IncludeKey, holder, "include " + id_of(target)) : nh(nullptr);
}
API P CSharp_RALTERIX_Canvas_GetWindowKey(P c) { RET(key_out(T_WindowKey, as<Canvas>(c), "window")); }
API P CSharp_RALTERIX_Canvas_GetPortfolioKey(P c) { RET(key_out(T_PortfolioKey, as<Canvas>(c), "portfolio")); }
API P CSharp_RALTERIX_Canvas_GetAttachedLayoutIncludeLink(P c) { RET([&] { Canvas *cv = as<Canvas>(c); return include_out(cv, cv->layout.get()); }()); }
API P CSharp_RALTERIX_Layout_GetSegmentKey(P l) { RET(key_out(T_SegmentKey, as<Layout>(l), "segment")); }
API P CSharp_RALTERIX_Layout_GetLayerSegmentKey(P l, uint64_t i) {
  RET([&] { Layout *lo = as<Layout>(l); layer_at(lo, i); return key_out(T_SegmentKey, lo, "layer " + std::to_string(i)); }());
}
API P CSharp_RALTERIX_Layout_GetAttachedViewIncludeLink(P l, uint64_t i) {
  RET([&] { Layout *lo = as<Layout>(l); return include_out(lo, layer_at(lo, i).view.get()); }());
}
API P CSharp_RALTERIX_View_GetSegmentKey(P v) { RET(key_out(T_SegmentKey, as<View>(v), "segment")); }
API P CSharp_RALTERIX_View_GetModelOverrideSegmentKey(P v) { RET(key_out(T_SegmentKey, as<View>(v), "model override")); }
API P CSharp_RALTERIX_View_GetPortfolioKey(P v) { RET(key_out(T_PortfolioKey, as<View>(v), "portfolio")); }
API P CSharp_RALTERIX_View_GetAttachedModelIncludeLink(P v) { RET([&] { View *vw = as<View>(v); return include_out(vw, vw->model.get()); }()); }
// The segments the camera of a view moves: the view's own, its model override and its model's.
API void CSharp_RALTERIX_View_GetNavigationKeys(P v, P *outp) {
  DO(View *vw = as<View>(v);
     std::vector<P> keys{key_out(T_SegmentKey, vw, "segment"), key_out(T_SegmentKey, vw, "model override")};
     if (vw->model) keys.push_back(key_out(T_SegmentKey, vw->model.get(), "segment"));
     *outp = arr_out(keys));
}
API P CSharp_RALTERIX_Model_GetSegmentKey(P m) { RET(key_out(T_SegmentKey, as<Model>(m), "segment")); }
API P CSharp_RALTERIX_Model_GetLibraryKey(P m) { RET(key_out(T_SegmentKey, as<Model>(m), "library")); }
API P CSharp_RALTERIX_Model_GetPortfolioKey(P m) { RET(key_out(T_PortfolioKey, as<Model>(m), "portfolio")); }

// ---- settings, kept in the entity's ext bag as a kit of named values
static Kit &bag(Entity *e, const char *name, int type = T_None) {
  O &o = e->ext[name];
  if (!o) o = std::make_shared<Kit>(type);
  return *static_cast<Kit *>(o.get());
}
static double get_or(const Kit &k, const std::string &name, double dflt) {
  auto it = k.v.find(name);
  return it == k.v.end() ? dflt : it->second;
}
static const float default_frame_rate = 20.0f;
API void CSharp_RALTERIX_Canvas_SetFrameRate_0(P c, float rate) {
  DO(Canvas *cv = as<Canvas>(c); if (!(rate >= 0)) fail(E_InvalidSpecification, "frame rate below zero");
     cv->frame_rate = rate);
}
API void CSharp_RALTERIX_Canvas_SetFrameRate_1(P c) { DO(as<Canvas>(c)->frame_rate = default_frame_rate); }
API float CSharp_RALTERIX_Canvas_GetFrameRate(P c) { RET(as<Canvas>(c)->frame_rate); }

enum { Mode_Phong = 4, Mode_Last = 8 };
API void CSharp_RALTERIX_View_SetRenderingMode(P v, int mode) {
  DO(View *vw = as<View>(v); if (mode < 0 || mode > Mode_Last) fail(E_InvalidSpecification, "unknown rendering mode");
     bag(vw, "display").v["mode"] = mode);
}
API int CSharp_RALTERIX_View_GetRenderingMode(P v) { RET((int)get_or(bag(as<View>(v), "display"), "mode", Mode_Phong)); }
// Simple shadow and reflection: a state and the offset (percent), 0 when not given.
#define SIMPLE_EFFECT(X, NAME)                                                                 \
  API void CSharp_RALTERIX_View_SetSimple##X##_0(P v, int on, float offset) {                  \
    DO(Kit &k = bag(as<View>(v), "display"); k.v[NAME] = on != 0; k.v[NAME " offset"] = offset); \
  }                                                                                            \
  API void CSharp_RALTERIX_View_SetSimple##X##_1(P v, int on) {                                \
    DO(Kit &k = bag(as<View>(v), "display"); k.v[NAME] = on != 0; k.v[NAME " offset"] = 0);    \
  }                                                                                            \
  API int CSharp_RALTERIX_View_GetSimple##X(P v) { RET(get_or(bag(as<View>(v), "display"), NAME, 0) != 0); }
SIMPLE_EFFECT(Shadow, "shadow")
SIMPLE_EFFECT(Reflection, "reflection")

// Model orientation: up (0,1,0) and front (0,0,1) until one is set.
static Vec3 orientation(Model *m, bool up) {
  Kit &k = bag(m, "orientation");
  const char *p = up ? "up " : "front ";
  return Vec3{(float)get_or(k, std::string(p) + "x", 0), (float)get_or(k, std::string(p) + "y", up ? 1 : 0),
              (float)get_or(k, std::string(p) + "z", up ? 0 : 1)};
}
API void CSharp_RALTERIX_Model_SetOrientation(P m, Vec3 *up, Vec3 *front) {
  DO(Model *mo = as<Model>(m);
     auto len = [](const Vec3 &a) { return std::sqrt(a.x * a.x + a.y * a.y + a.z * a.z); };
     if (len(*up) == 0 || len(*front) == 0) fail(E_InvalidSpecification, "zero orientation vector");
     Kit &k = bag(mo, "orientation");
     k.v = {{"set", 1}, {"up x", up->x}, {"up y", up->y}, {"up z", up->z},
            {"front x", front->x}, {"front y", front->y}, {"front z", front->z}});
}
API int CSharp_RALTERIX_Model_ShowOrientation(P m, Vec3 *up, Vec3 *front) {
  RET([&] {
    Model *mo = as<Model>(m);
    *up = orientation(mo, true); *front = orientation(mo, false);
    return get_or(bag(mo, "orientation"), "set", 0) != 0;
  }());
}
API void CSharp_RALTERIX_Model_GetUpVector(P m, Vec3 *out) { DO(*out = orientation(as<Model>(m), true)); }
API void CSharp_RALTERIX_Model_GetFrontVector(P m, Vec3 *out) { DO(*out = orientation(as<Model>(m), false)); }

// ---- updates: nothing is drawn, so every update has completed when it returns
static P notifier(int type, double limit) {
  auto k = std::make_shared<Kit>(T_UpdateNotifier);
  k->v = {{"type", type}, {"time limit", limit}, {"completed", 1}};
  return nh(k);
}
#define UPDATE_ENTRIES(X)                                                                        \
  API void CSharp_RALTERIX_##X##_Update_0(P p) { DO(as<X>(p)); }                                  \
  API void CSharp_RALTERIX_##X##_Update_1_0(P p, int, double) { DO(as<X>(p)); }                   \
  API void CSharp_RALTERIX_##X##_Update_1_1(P p, int) { DO(as<X>(p)); }                           \
  API P CSharp_RALTERIX_##X##_UpdateWithNotifier_0(P p) { RET((as<X>(p), notifier(0, -1))); }     \
  API P CSharp_RALTERIX_##X##_UpdateWithNotifier_1_0(P p, int t, double limit) {                 \
    RET((as<X>(p), notifier(t, limit)));                                                         \
  }                                                                                              \
  API P CSharp_RALTERIX_##X##_UpdateWithNotifier_1_1(P p, int t) { RET((as<X>(p), notifier(t, -1))); }
UPDATE_ENTRIES(Canvas)
UPDATE_ENTRIES(Layout)
UPDATE_ENTRIES(View)
UPDATE_ENTRIES(Model)

// ---- camera: one per view (ext "camera"), computed from the bounds to fit and the model's
// orientation. The stand-in holds no geometry: without a bounding kit the world is the unit cube.
static Kit *kit_or_null(P p, int type) {
  Kit *k = dynamic_cast<Kit *>(obj_or_null(p));
  if (p && obj_or_null(p) && (!k || k->t != type)) fail(E_InvalidObject, "kit of another kind");
  return k;
}
static std::map<std::string, double> fit_camera(View *v, P segment, P bounding, P matrix) {
  Model *m = v->model.get();
  if (segment) {  // a key names the segment to fit; its owner's orientation applies when it is a model
    auto key = dynamic_cast<KeyObj *>(obj(segment));
    if (!key) fail(E_InvalidObject, "not a key");
    if (auto km = dynamic_cast<Model *>(key->owner.get())) m = km;
  }
  Kit *b = kit_or_null(bounding, T_BoundingKit), *t = kit_or_null(matrix, T_MatrixKit);
  double lo[3], hi[3];
  const char *axes[3] = {"x", "y", "z"};
  for (int i = 0; i < 3; i++) {
    lo[i] = b ? get_or(*b, std::string("min ") + axes[i], -1) : -1;
    hi[i] = b ? get_or(*b, std::string("max ") + axes[i], 1) : 1;
    if (t) { double s = get_or(*t, std::string("scale ") + axes[i], 1), d = get_or(*t, std::string("translate ") + axes[i], 0);
             lo[i] = lo[i] * s + d; hi[i] = hi[i] * s + d; }
  }
  double c[3], r = 0;
  for (int i = 0; i < 3; i++) { c[i] = (lo[i] + hi[i]) / 2; r += (hi[i] - lo[i]) * (hi[i] - lo[i]) / 4; }
  r = std::sqrt(r);
  if (r == 0) r = 1;
  Vec3 up = m ? orientation(m, true) : Vec3{0, 1, 0}, front = m ? orientation(m, false) : Vec3{0, 0, 1};
  double fl = std::sqrt(front.x * front.x + front.y * front.y + front.z * front.z), dist = 2.5 * r;
  return {{"target x", c[0]}, {"target y", c[1]}, {"target z", c[2]},
          {"position x", c[0] + front.x / fl * dist}, {"position y", c[1] + front.y / fl * dist},
          {"position z", c[2] + front.z / fl * dist}, {"up x", up.x}, {"up y", up.y}, {"up z", up.z},
          {"field width", 2 * r}, {"field height", 2 * r}};
}
static Kit &camera(View *v) { return bag(v, "camera", T_CameraKit); }
#define FIT_ENTRIES(N, PARAMS, SEG, BND, MAT)                                                           \
  API void CSharp_RALTERIX_View_FitWorld_##N(P v PARAMS) {                                               \
    DO(View *vw = as<View>(v); camera(vw).v = fit_camera(vw, SEG, BND, MAT));                            \
  }                                                                                                      \
  API void CSharp_RALTERIX_View_ComputeFitWorldCamera_##N(P v PARAMS, P out_kit) {                       \
    DO(View *vw = as<View>(v); auto cam = fit_camera(vw, SEG, BND, MAT);                                 \
       Kit *k = kit_or_null(out_kit, T_CameraKit); if (!k) fail(E_InvalidObject, "no camera kit to fill"); \
       k->v = cam);                                                                                      \
  }
#define COMMA ,
FIT_ENTRIES(0, , nullptr, nullptr, nullptr)
FIT_ENTRIES(1, COMMA P seg, seg, nullptr, nullptr)
FIT_ENTRIES(2, COMMA P bnd, nullptr, bnd, nullptr)
FIT_ENTRIES(3, COMMA P seg COMMA P mat, seg, nullptr, mat)
FIT_ENTRIES(4, COMMA P bnd COMMA P mat, nullptr, bnd, mat)
static void transition(P v, P kit, double duration) {
  View *vw = as<View>(v);
  Kit *k = kit_or_null(kit, T_CameraKit);
  if (!k) fail(E_InvalidObject, "no camera kit");
  if (k->v.empty()) fail(E_InvalidSpecification, "the camera kit holds no camera");
  if (!(duration >= 0)) fail(E_InvalidSpecification, "negative duration");
  camera(vw).v = k->v;  // nothing is animated: the view's camera is the target at once
}
API void CSharp_RALTERIX_View_SmoothTransition_0(P v, P kit, double duration) { DO(transition(v, kit, duration)); }
API void CSharp_RALTERIX_View_SmoothTransition_1(P v, P kit) { DO(transition(v, kit, 0.5)); }

// The view that owns a control: the view whose ext bag holds that control.
API P CSharp_RALTERIX_View_View_2(P ctrl) {
  RET([&] {
    Obj *c = obj(ctrl);
    for (auto &v : g_views)
      for (auto &e : v->ext) if (e.second.get() == c) return nh(v);
    fail(E_InvalidObject, "control of no view");
  }());
}

// ---- SprocketPath: canvas, layout, view and model; the missing parts are resolved down the chain
struct SprocketPathObj : Obj {
  std::shared_ptr<Canvas> canvas; std::shared_ptr<Layout> layout;
  std::shared_ptr<View> view; std::shared_ptr<Model> model;
  int type() const override { return T_SprocketPath; }
  O clone() const override { return std::make_shared<SprocketPathObj>(*this); }
  bool equals(const Obj &o) const override {
    auto p = dynamic_cast<const SprocketPathObj *>(&o);
    return p && p->canvas == canvas && p->layout == layout && p->view == view && p->model == model;
  }
};
template <class T> static std::shared_ptr<T> part(P p) { return obj_or_null(p) ? sh<T>(p) : nullptr; }
static P path_out(std::shared_ptr<Canvas> c, std::shared_ptr<Layout> l, std::shared_ptr<View> v,
                  std::shared_ptr<Model> m, uint64_t layer = 0) {
  auto p = std::make_shared<SprocketPathObj>();
  if (!l && c) l = c->layout;
  if (!v && l && layer < l->layers.size()) v = l->layers[layer].view;
  if (!m && v) m = v->model;
  p->canvas = c; p->layout = l; p->view = v; p->model = m;
  return nh(p);
}
API P CSharp_RALTERIX_SprocketPath_SprocketPath_0() { RET(nh(std::make_shared<SprocketPathObj>())); }
API P CSharp_RALTERIX_SprocketPath_SprocketPath_1(P m, P v, P l, P c) {
  RET(path_out(part<Canvas>(c), part<Layout>(l), part<View>(v), part<Model>(m)));
}
API P CSharp_RALTERIX_SprocketPath_SprocketPath_2(P c, P l, P v, P m) {
  RET(path_out(part<Canvas>(c), part<Layout>(l), part<View>(v), part<Model>(m)));
}
API P CSharp_RALTERIX_SprocketPath_SprocketPath_3_0(P c, uint64_t layer) {
  RET([&] {
    auto cv = sh<Canvas>(c);
    if (cv->layout) layer_at(cv->layout.get(), layer);
    return path_out(cv, nullptr, nullptr, nullptr, layer);
  }());
}
API P CSharp_RALTERIX_SprocketPath_SprocketPath_3_1(P c) { RET(path_out(sh<Canvas>(c), nullptr, nullptr, nullptr)); }
API P CSharp_RALTERIX_SprocketPath_SprocketPath_4(P that) { RET(nh(copy_or_empty<SprocketPathObj>(that))); }
API void CSharp_RALTERIX_SprocketPath_Set(P p, P that) { DO(put(p, copy_or_empty<SprocketPathObj>(that))); }
DELETE_ENTRY(SprocketPath)
OBJECT_TYPE_ENTRY(SprocketPath)
EQUALS_ENTRY(SprocketPath)
API P CSharp_RALTERIX_SprocketPath_GetCanvas(P p) { RET(ent_out(as<SprocketPathObj>(p)->canvas)); }
API P CSharp_RALTERIX_SprocketPath_GetLayout(P p) { RET(ent_out(as<SprocketPathObj>(p)->layout)); }
API P CSharp_RALTERIX_SprocketPath_GetView(P p) { RET(ent_out(as<SprocketPathObj>(p)->view)); }
API P CSharp_RALTERIX_SprocketPath_GetModel(P p) { RET(ent_out(as<SprocketPathObj>(p)->model)); }
// From the leaf up: the model's segment, the view's, the layer holding the view, the layout's and
// the canvas's window.
API P CSharp_RALTERIX_SprocketPath_GetKeyPath(P p) {
  RET([&] {
    SprocketPathObj *sp = as<SprocketPathObj>(p);
    auto kp = std::make_shared<KeyPathObj>();
    auto key = [&](int t, Obj *o, const std::string &role) { kp->keys.push_back(std::make_shared<KeyObj>(t, o->shared_from_this(), role)); };
    if (sp->model) key(T_SegmentKey, sp->model.get(), "segment");
    if (sp->view) key(T_SegmentKey, sp->view.get(), "segment");
    if (sp->layout) {
      auto &ls = sp->layout->layers;
      for (size_t i = 0; i < ls.size(); i++)
        if (ls[i].view == sp->view) { key(T_SegmentKey, sp->layout.get(), "layer " + std::to_string(i)); break; }
      key(T_SegmentKey, sp->layout.get(), "segment");
    }
    if (sp->canvas) key(T_WindowKey, sp->canvas.get(), "window");
    return nh(kp);
  }());
}

// ---- the base classes and Rendering: copies, types and deletes of whatever they hold
#define BASE_ENTRIES(X)                                                             \
  DELETE_ENTRY(X)                                                                   \
  API P CSharp_RALTERIX_##X##_##X(P that) { RET(nh(copy_or_empty<Obj>(that))); }
BASE_ENTRIES(SprocketControl)
BASE_ENTRIES(SprocketKit)
BASE_ENTRIES(Rendering)
OBJECT_TYPE_ENTRY(SprocketControl)
OBJECT_TYPE_ENTRY(SprocketKit)
DELETE_ENTRY(Sprocket)
API P CSharp_RALTERIX_Sprocket_Sprocket_0() { RET(nh(nullptr)); }
API P CSharp_RALTERIX_Sprocket_Sprocket_1(P that) { RET(nh(copy_or_empty<Obj>(that))); }
