// Part of the stand-in for the native library ralterix_sprk: the display chain (Factory, Canvas,
// Layout, View, Model), its keys, settings and per-view camera, SprocketPath and Rendering.
#include "common.h"

template <class T> static std::shared_ptr<T> make_named(std::vector<std::shared_ptr<T>> &reg, const char *name) {
  auto e = std::make_shared<T>();
  e->name = name ? name : "";
  reg.push_back(e);
  return e;
}
template <class T> static P list_out(const std::vector<std::shared_ptr<T>> &reg) {
  std::vector<P> v;
  for (auto &e : reg) v.push_back(nh(e));
  return arr_out(v);
}
// A getter's result: a new handle to the entity, or an empty handle when there is none.
static P ent_out(O o) { return nh(o && o->alive ? o : nullptr); }

// ---- constructors, delete, type, equality, names and assignment shared by the four entities
#define ENTITY_COMMON(X)                                                                      \
  DELETE_ENTRY(X)                                                                             \
  OBJECT_TYPE_ENTRY(X)                                                                        \
  EQUALS_ENTRY(X)                                                                             \
  API void CSharp_RALTERIX_##X##_GetName(P p, P *outp) { DO(set_str(outp, as<X>(p)->name)); } \
  API void CSharp_RALTERIX_##X##_Assign(P p, P that) { DO(put(p, copy_of(as<X>(that)))); }    \
  API P CSharp_RALTERIX_##X##_##X##_0() { RET(nh(nullptr)); }                                 \
  API P CSharp_RALTERIX_##X##_##X##_1(P that) {                                               \
    RET(nh(obj_or_null(that) ? copy_of(as<X>(that)) : nullptr));                              \
  }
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
API void CSharp_RALTERIX_Factory_GetCanvases(P *outp) { DO(*outp = list_out(g_canvases)); }
API void CSharp_RALTERIX_Factory_GetLayouts(P *outp) { DO(*outp = list_out(g_layouts)); }
API void CSharp_RALTERIX_Factory_GetViews(P *outp) { DO(*outp = list_out(g_views)); }
API void CSharp_RALTERIX_Factory_GetModels(P *outp) { DO(*outp = list_out(g_models)); }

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
API P CSharp_RALTERIX_Layout_GetAttachedView_1(P l) { RET(ent_out(layer_at(as<Layout>(l), 0).view)); }
static O front_view(Layout *l) { return l && !l->layers.empty() ? l->layers[0].view : nullptr; }
API P CSharp_RALTERIX_Layout_GetFrontView(P l) { RET(ent_out(front_view(as<Layout>(l)))); }
API uint64_t CSharp_RALTERIX_Layout_GetLayerCount(P l) { RET((uint64_t)as<Layout>(l)->layers.size()); }
API P CSharp_RALTERIX_Canvas_GetFrontView(P c) { RET(ent_out(front_view(as<Canvas>(c)->layout.get()))); }
API void CSharp_RALTERIX_View_AttachModel(P v, P m) { DO(set_model(as<View>(v), sh<Model>(m))); }
API void CSharp_RALTERIX_View_DetachModel(P v) { DO(set_model(as<View>(v), nullptr)); }
API P CSharp_RALTERIX_View_GetAttachedModel(P v) { RET(ent_out(as<View>(v)->model)); }
