// Part of the stand-in for the native library ralterix_sprk: CAD models, components, component
// paths, visibility and highlight per canvas layer, measurements, filters and captures.
//
// Order of a path: the leaf comes first and its owner chain follows, up to the CAD model at the
// back (like a key path, which runs from the leaf segment upwards). So Front() is the leaf,
// Back() the CAD model, PushFront adds a deeper component and PushBack/Append add towards the root.
// A path is a value: copies, Reverse and every getter give new path objects.
//
// Visibility: per canvas and layer, an explicit hidden/shown flag per path; a path without a flag
// takes the flag of its nearest ancestor path (the same path without its leading components), by
// default shown. Hide/Show set the flag of a path and drop those of the paths under it; Isolate
// clears the layer, then hides every branch beside the isolated paths' owner chains; reset drops
// flags. Every path whose hidden state changes is reported to trees_visibility_changed.
// Highlight: per canvas, layer and path, the list of options kits it is highlighted with.
#include "common.h"
#include <set>

typedef std::vector<std::shared_ptr<Component>> Comps;

// ---- components and CAD models
static std::shared_ptr<Component> comp(P p) { return sh<Component>(p); }
static std::shared_ptr<Component> top(std::shared_ptr<Component> c) {
  while (auto o = c->owner.lock()) c = o;
  return c;
}
static Comps chain(std::shared_ptr<Component> c) {  // leaf first, up to the CAD model
  Comps v;
  for (; c; c = c->owner.lock()) v.push_back(c);
  return v;
}
static std::shared_ptr<Component> cad(P p) {
  auto c = comp(p);
  if (c->t != T_CADModel) fail(E_InvalidObject, "not a CAD model");
  auto m = c->model.lock();
  if (!m || !m->alive) fail(E_InvalidObject, "the model of this CAD model was deleted");
  return c;
}
static void subtree(const std::shared_ptr<Component> &c, const std::function<void(const std::shared_ptr<Component> &)> &f) {
  f(c);
  for (auto &s : c->subs) subtree(s, f);
}
static P of_kind(const std::shared_ptr<Component> &root, int t) {
  Comps v;
  subtree(root, [&](const std::shared_ptr<Component> &c) { if (c->t == t) v.push_back(c); });
  return handles_out(v);
}
static std::shared_ptr<Component> add_sub(const std::shared_ptr<Component> &owner, const std::string &name) {
  auto c = std::make_shared<Component>();
  c->name = name;
  c->owner = owner;
  owner->subs.push_back(c);
  return c;
}
static std::shared_ptr<Component> copy_under(const Component &src, const std::shared_ptr<Component> &owner) {
  auto c = add_sub(owner, src.name);
  c->t = src.t;
  for (auto &s : src.subs) copy_under(*s, c);
  return c;
}

static std::shared_ptr<Component> cad_of_model(const std::shared_ptr<Model> &m) {
  for (auto &c : g_cad_models) if (c->model.lock() == m) return c;
  auto c = std::make_shared<Component>();
  c->t = T_CADModel;
  c->name = m->name;
  c->model = m;
  g_cad_models.push_back(c);
  return c;
}

API P CSharp_RALTERIX_CADModel_CADModel_0() { RET(nh(nullptr)); }
API P CSharp_RALTERIX_CADModel_CADModel_1(P c) { RET(nh(cad(c))); }
API P CSharp_RALTERIX_CADModel_CADModel_2(P c) { RET(nh(cad(c))); }
API P CSharp_RALTERIX_CADModel_CADModel_3(P m) { RET(nh(cad_of_model(sh<Model>(m)))); }
API P CSharp_RALTERIX_CADModel_GetModel(P self) { RET(nh(cad(self)->model.lock())); }
DELETE_ENTRY(CADModel)
OBJECT_TYPE_ENTRY(CADModel)

API void CSharp_RALTERIX_Factory_GetCADModels(P *outp) {
  DO(std::vector<std::shared_ptr<Component>> v;
     for (auto &c : g_cad_models) {
       auto m = c->model.lock();
       if (m && m->alive) v.push_back(c); else c->alive = false;
     }
     g_cad_models = v; *outp = handles_out(v));
}
API P CSharp_RALTERIX_Factory_CreateComponent_0(P owner, const char *name) { RET(nh(add_sub(comp(owner), name ? name : ""))); }
API P CSharp_RALTERIX_Factory_CreateComponent_1(P owner) { RET(nh(add_sub(comp(owner), ""))); }

// ---- component paths
static PathObj *path(P p) { return as<PathObj>(p); }
static Comps comps_in(P *ptrs, int n) {
  Comps v;
  for (int i = 0; i < n; i++) v.push_back(comp(ptrs[i]));
  return v;
}
static std::vector<PathObj> paths_in(P *ptrs, int n) {
  std::vector<PathObj> v;
  for (int i = 0; i < n; i++) v.push_back(*path(ptrs[i]));
  return v;
}
static size_t index(const Comps &v, uint64_t i, size_t extra = 0) {
  if (i >= v.size() + extra) fail(E_IndexOutOfRange, "index past the end of the component path");
  return (size_t)i;
}
static P new_path(Comps v) {
  auto p = std::make_shared<PathObj>();
  p->comps = std::move(v);
  return nh(p);
}
static void append(PathObj *p, const Comps &v) { p->comps.insert(p->comps.end(), v.begin(), v.end()); }
static P at(P self, uint64_t i, bool from_back = false) {
  Comps &v = path(self)->comps;
  size_t k = index(v, i);
  return nh(v[from_back ? v.size() - 1 - k : k]);
}
static P take(P self, bool front) {
  P r = at(self, 0, !front);
  Comps &v = path(self)->comps;
  v.erase(front ? v.begin() : v.end() - 1);
  return r;
}
static P reversed(P self) {
  Comps v = path(self)->comps;
  std::reverse(v.begin(), v.end());
  return new_path(v);
}

// A copy of the path's leaf (and what lies under it), added under the leaf's owner in the path.
static P deinstance(P p) {
  Comps v = path(p)->comps;
  index(v, 0);
  auto owner = v.size() > 1 ? v[1] : v[0]->owner.lock();
  if (!owner) fail(E_InvalidSpecification, "a CAD model cannot be deinstanced");
  return nh(copy_under(*v[0], owner));
}
API P CSharp_RALTERIX_Factory_DeInstanceComponent(P p) { RET(deinstance(p)); }

API P CSharp_RALTERIX_ComponentPath_ComponentPath_0() { RET(new_path({})); }
API P CSharp_RALTERIX_ComponentPath_ComponentPath_1(P *ptrs, int n) { RET(new_path(comps_in(ptrs, n))); }
API P CSharp_RALTERIX_ComponentPath_ComponentPath_2(P p) { RET(new_path(path(p)->comps)); }
DELETE_ENTRY(ComponentPath)
OBJECT_TYPE_ENTRY(ComponentPath)
EQUALS_ENTRY(ComponentPath)
API int CSharp_RALTERIX_ComponentPath_Empty(P self) { RET(path(self)->comps.empty()); }
API uint64_t CSharp_RALTERIX_ComponentPath_Size(P self) { RET((uint64_t)path(self)->comps.size()); }
API P CSharp_RALTERIX_ComponentPath_At(P self, uint64_t i) { RET(at(self, i)); }
API P CSharp_RALTERIX_ComponentPath_Front(P self) { RET(at(self, 0)); }
API P CSharp_RALTERIX_ComponentPath_Back(P self) { RET(at(self, 0, true)); }
API P CSharp_RALTERIX_ComponentPath_PopFront(P self) { RET(take(self, true)); }
API P CSharp_RALTERIX_ComponentPath_PopBack(P self) { RET(take(self, false)); }
API P CSharp_RALTERIX_ComponentPath_Reverse(P self) { RET(reversed(self)); }
API void CSharp_RALTERIX_ComponentPath_GetComponents(P self, P *outp) { DO(*outp = handles_out(path(self)->comps)); }
API void CSharp_RALTERIX_ComponentPath_Set(P self, P other) { DO(PathObj *o = path(other); path(self)->comps = o->comps); }
API void CSharp_RALTERIX_ComponentPath_SetComponents(P self, P *ptrs, int n) { DO(Comps v = comps_in(ptrs, n); path(self)->comps = v); }
API void CSharp_RALTERIX_ComponentPath_PushFront(P self, P c) { DO(auto x = comp(c); Comps &v = path(self)->comps; v.insert(v.begin(), x)); }
API void CSharp_RALTERIX_ComponentPath_Insert(P self, uint64_t i, P c) {
  DO(auto x = comp(c); Comps &v = path(self)->comps; v.insert(v.begin() + index(v, i, 1), x));
}
API void CSharp_RALTERIX_ComponentPath_Remove_0(P self, P c) {
  DO(Component *x = as<Component>(c); Comps &v = path(self)->comps;
     auto it = std::find_if(v.begin(), v.end(), [&](const std::shared_ptr<Component> &e) { return e.get() == x; });
     if (it != v.end()) v.erase(it));
}
API void CSharp_RALTERIX_ComponentPath_Remove_1(P self, uint64_t i) { DO(Comps &v = path(self)->comps; v.erase(v.begin() + index(v, i))); }
// Append and PushBack: a component, another path, or an array of components.
#define APPEND_ENTRIES(X)                                                                          \
  API void CSharp_RALTERIX_ComponentPath_##X##_0(P self, P c) { DO(auto x = comp(c); path(self)->comps.push_back(x)); } \
  API void CSharp_RALTERIX_ComponentPath_##X##_1(P self, P o) { DO(Comps v = path(o)->comps; append(path(self), v)); } \
  API void CSharp_RALTERIX_ComponentPath_##X##_2(P self, P *ptrs, int n) { DO(Comps v = comps_in(ptrs, n); append(path(self), v)); }
APPEND_ENTRIES(Append)
APPEND_ENTRIES(PushBack)

// ---- key paths: a component's segment is its own ("segment" key with the component as owner);
// a CAD model's segment is the segment of its model. With a canvas, a key path goes on as the
// display chain's key paths do: the view of a layer showing the CAD model's model, that layer,
// the layout, then the canvas window.
static O seg_key(const std::shared_ptr<Component> &c) {
  auto m = c->t == T_CADModel ? c->model.lock() : nullptr;
  return std::make_shared<KeyObj>(T_SegmentKey, m ? O(m) : O(c), "segment");
}
static std::shared_ptr<KeyPathObj> key_path(const Comps &v) {
  auto k = std::make_shared<KeyPathObj>();
  for (auto &c : v) k->keys.push_back(seg_key(c));
  return k;
}
static void layer_key_paths(const Comps &v, Canvas *c, size_t layer, std::vector<P> &out) {
  auto &layers = c->layout->layers;
  std::shared_ptr<View> view = layers[layer].view;
  auto m = v.empty() ? nullptr : top(v.back())->model.lock();
  if (!view || !m || view->model != m) return;
  auto k = key_path(v);
  O lo = c->layout;
  k->keys.push_back(std::make_shared<KeyObj>(T_SegmentKey, view, "segment"));
  k->keys.push_back(std::make_shared<KeyObj>(T_SegmentKey, lo, "layer " + std::to_string(layer)));
  k->keys.push_back(std::make_shared<KeyObj>(T_SegmentKey, lo, "segment"));
  k->keys.push_back(std::make_shared<KeyObj>(T_WindowKey, c->shared_from_this(), "window"));
  out.push_back(nh(k));
}
API void CSharp_RALTERIX_ComponentPath_GetKeyPaths_0(P self, P *outp) {
  DO(std::vector<P> r{nh(key_path(path(self)->comps))}; *outp = arr_out(r));
}
API void CSharp_RALTERIX_ComponentPath_GetKeyPaths_1_0(P self, P *outp, P cv, uint64_t layer) {
  DO(Comps v = path(self)->comps; Canvas *c = as<Canvas>(cv); std::vector<P> r;
     if (!c->layout || layer >= c->layout->layers.size()) fail(E_IndexOutOfRange, "no such layer");
     layer_key_paths(v, c, (size_t)layer, r); *outp = arr_out(r));
}
API void CSharp_RALTERIX_ComponentPath_GetKeyPaths_1_1(P self, P *outp, P cv) {
  DO(Comps v = path(self)->comps; Canvas *c = as<Canvas>(cv); std::vector<P> r;
     if (c->layout) for (size_t i = 0; i < c->layout->layers.size(); i++) layer_key_paths(v, c, i, r);
     *outp = arr_out(r));
}

// The component a key names in this CAD model, or null.
static std::shared_ptr<Component> from_key(const std::shared_ptr<Component> &m, Obj *k) {
  auto key = dynamic_cast<KeyObj *>(k);
  if (!key || key->role != "segment") return nullptr;
  if (key->owner == m->model.lock()) return m;
  auto c = std::dynamic_pointer_cast<Component>(key->owner);
  return c && top(c) == m ? c : nullptr;
}
// Unique: the components the key path names; Complete: on up the owner chain to the CAD model.
static P path_from_keys(P self, P kp, unsigned type) {
  auto m = cad(self);
  Obj *o = obj(kp);
  std::vector<O> keys;
  if (auto k = dynamic_cast<KeyPathObj *>(o)) keys = k->keys; else keys.push_back(o->shared_from_this());
  Comps v;
  for (auto &k : keys) if (auto c = from_key(m, k.get())) v.push_back(c);
  if (!(type & 1) && !v.empty()) {
    Comps up = chain(v.back());
    v.insert(v.end(), up.begin() + 1, up.end());
  }
  return new_path(v);
}
API P CSharp_RALTERIX_CADModel_GetComponentFromKey(P self, P key) { RET(nh(from_key(cad(self), obj(key)))); }
API P CSharp_RALTERIX_CADModel_GetComponentPath_0_0(P self, P kp, unsigned t) { RET(path_from_keys(self, kp, t)); }
API P CSharp_RALTERIX_CADModel_GetComponentPath_0_1(P self, P kp) { RET(path_from_keys(self, kp, 0)); }
API P CSharp_RALTERIX_CADModel_GetComponentPath_1_0(P self, P item, unsigned t) { RET(path_from_keys(self, item, t)); }
API P CSharp_RALTERIX_CADModel_GetComponentPath_1_1(P self, P item) { RET(path_from_keys(self, item, 0)); }

// ---- visibility and highlight per canvas layer
struct LayerState {
  std::map<Comps, bool> hidden;             // explicit flags
  std::map<Comps, std::vector<O>> options;  // highlight options kits
};
struct CanvasState : Obj {
  std::map<uint64_t, LayerState> layers;
  int type() const override { return T_None; }
};
static LayerState &state(Canvas *c, uint64_t layer) {
  O &o = c->ext["cad.visibility"];
  if (!o) o = std::make_shared<CanvasState>();
  return static_cast<CanvasState *>(o.get())->layers[layer];
}
static bool under(const Comps &p, const Comps &anc) {  // p is anc or lies below it
  return p.size() >= anc.size() && std::equal(anc.begin(), anc.end(), p.end() - anc.size());
}
static bool hidden_in(const std::map<Comps, bool> &h, const Comps &p) {
  for (size_t i = 0; i < p.size(); i++) {
    auto it = h.find(Comps(p.begin() + i, p.end()));
    if (it != h.end()) return it->second;
  }
  return false;
}
static PathObj path_of(const Comps &v) { PathObj p; p.comps = v; return p; }
// Runs change on the layer state, then reports every path whose hidden state changed: the paths
// given, those with flags before or after, and every owner-chain path of their CAD models.
template <class F> static void change(Canvas *c, uint64_t layer, const std::vector<Comps> &given, F f) {
  LayerState &s = state(c, layer);
  std::map<Comps, bool> before = s.hidden;
  f(s);
  std::vector<Comps> all;
  std::set<Comps> seen;
  auto add = [&](const Comps &p) { if (!p.empty() && seen.insert(p).second) all.push_back(p); };
  for (auto &p : given) add(p);
  for (auto &e : before) add(e.first);
  for (auto &e : s.hidden) add(e.first);
  std::set<std::shared_ptr<Component>> roots;
  for (auto &p : std::vector<Comps>(all)) roots.insert(top(p.back()));
  for (auto &r : roots) subtree(r, [&](const std::shared_ptr<Component> &x) { add(chain(x)); });
  std::vector<std::pair<Comps, bool>> changed;
  for (auto &p : all) {
    bool now = hidden_in(s.hidden, p);
    if (now != hidden_in(before, p)) changed.push_back({p, now});
  }
  for (auto &e : changed) trees_visibility_changed(c, layer, path_of(e.first), e.second);
}
static void drop_under(LayerState &s, const Comps &anc) {
  for (auto it = s.hidden.begin(); it != s.hidden.end();) it = under(it->first, anc) ? s.hidden.erase(it) : std::next(it);
}

bool vis_hidden(Canvas *c, uint64_t layer, const PathObj &p) { return hidden_in(state(c, layer).hidden, p.comps); }
void vis_set(Canvas *c, uint64_t layer, const PathObj &p, bool hidden) {
  if (p.comps.empty()) return;
  change(c, layer, {p.comps}, [&](LayerState &s) { drop_under(s, p.comps); s.hidden[p.comps] = hidden; });
}
void vis_isolate(Canvas *c, uint64_t layer, const std::vector<PathObj> &paths) {
  std::vector<Comps> given;
  for (auto &p : paths) if (!p.comps.empty()) given.push_back(p.comps);
  change(c, layer, given, [&](LayerState &s) {
    s.hidden.clear();
    std::set<Comps> kept(given.begin(), given.end()), chains;
    for (auto &g : given)
      for (size_t i = 0; i < g.size(); i++) chains.insert(Comps(g.begin() + i, g.end()));
    for (auto &q : chains) {
      if (kept.count(q)) continue;  // what lies under an isolated path stays shown
      for (auto &sub : q.front()->subs) {
        Comps child{sub};
        child.insert(child.end(), q.begin(), q.end());
        if (!chains.count(child)) s.hidden[child] = true;
      }
    }
  });
}
void vis_reset(Canvas *c, uint64_t layer, const PathObj *p) {
  std::vector<Comps> given;
  if (p && !p->comps.empty()) given.push_back(p->comps);
  change(c, layer, given, [&](LayerState &s) { if (p) drop_under(s, p->comps); else s.hidden.clear(); });
}
bool hl_on(Canvas *c, uint64_t layer, const PathObj &p) {
  auto &o = state(c, layer).options;
  auto it = o.find(p.comps);
  return it != o.end() && !it->second.empty();
}
// on: adds the kit (once); off: removes that kit, or every kit when kit is null.
void hl_set(Canvas *c, uint64_t layer, const PathObj &p, Obj *kit, bool on) {
  auto &all = state(c, layer).options;
  std::vector<O> &v = all[p.comps];
  std::vector<O> changed;
  if (on) {
    if (!kit) fail(E_InvalidObject, "no highlight options");
    if (std::none_of(v.begin(), v.end(), [&](const O &k) { return same(k.get(), kit); })) {
      v.push_back(copy_of(kit));
      changed.push_back(v.back());
    }
  } else {
    for (auto it = v.begin(); it != v.end();) {
      if (!kit || same(it->get(), kit)) { changed.push_back(*it); it = v.erase(it); } else ++it;
    }
  }
  if (v.empty()) all.erase(p.comps);
  for (auto &k : changed) trees_highlight_changed(c, layer, p, k.get(), on);
}

static Canvas *canvas(P p) { return as<Canvas>(p); }
static void highlight(P self, P cv, uint64_t layer, P kit, bool remove_existing) {
  PathObj p = *path(self);
  Canvas *c = canvas(cv);
  Obj *k = obj(kit);
  if (remove_existing) hl_set(c, layer, p, nullptr, false);
  hl_set(c, layer, p, k, true);
}
// A ComponentPath entry on a given layer and its twin on layer 0.
#define ON_LAYER(R, WITH, WITHOUT, BODY)                                                       \
  API R CSharp_RALTERIX_ComponentPath_##WITH(P self, P cv, uint64_t layer) { RET((R)(BODY)); } \
  API R CSharp_RALTERIX_ComponentPath_##WITHOUT(P self, P cv) { uint64_t layer = 0; RET((R)(BODY)); }
ON_LAYER(void, Hide_0, Hide_1, vis_set(canvas(cv), layer, *path(self), true))
ON_LAYER(void, Show_0, Show_1, vis_set(canvas(cv), layer, *path(self), false))
ON_LAYER(int, IsHidden_0, IsHidden_1, vis_hidden(canvas(cv), layer, *path(self)))
ON_LAYER(void, Isolate_0_0, Isolate_0_1, vis_isolate(canvas(cv), layer, {*path(self)}))
ON_LAYER(void, ResetVisibility_0_0, ResetVisibility_0_1, vis_reset(canvas(cv), layer, path(self)))
ON_LAYER(void, Unhighlight_1_1, Unhighlight_0_1, hl_set(canvas(cv), layer, *path(self), nullptr, false))
API void CSharp_RALTERIX_ComponentPath_Highlight_0_0(P self, P cv, P kit, int rm) { DO(highlight(self, cv, 0, kit, rm)); }
API void CSharp_RALTERIX_ComponentPath_Highlight_0_1(P self, P cv, P kit) { DO(highlight(self, cv, 0, kit, true)); }
API void CSharp_RALTERIX_ComponentPath_Highlight_1_0(P self, P cv, uint64_t layer, P kit, int rm) { DO(highlight(self, cv, layer, kit, rm)); }
API void CSharp_RALTERIX_ComponentPath_Highlight_1_1(P self, P cv, uint64_t layer, P kit) { DO(highlight(self, cv, layer, kit, true)); }
API void CSharp_RALTERIX_ComponentPath_Unhighlight_0_0(P self, P cv, P kit) { DO(hl_set(canvas(cv), 0, *path(self), obj(kit), false)); }
API void CSharp_RALTERIX_ComponentPath_Unhighlight_1_0(P self, P cv, uint64_t layer, P kit) { DO(hl_set(canvas(cv), layer, *path(self), obj(kit), false)); }
API void CSharp_RALTERIX_ComponentPath_Isolate_1_0(P *ps, int n, P cv, uint64_t layer) { DO(vis_isolate(canvas(cv), layer, paths_in(ps, n))); }
API void CSharp_RALTERIX_ComponentPath_Isolate_1_1(P *ps, int n, P cv) { DO(vis_isolate(canvas(cv), 0, paths_in(ps, n))); }
API void CSharp_RALTERIX_ComponentPath_ResetVisibility_1_0(P *ps, int n, P cv, uint64_t layer) {
  DO(Canvas *c = canvas(cv); for (auto &p : paths_in(ps, n)) vis_reset(c, layer, &p));
}
API void CSharp_RALTERIX_ComponentPath_ResetVisibility_1_1(P *ps, int n, P cv) {
  DO(Canvas *c = canvas(cv); for (auto &p : paths_in(ps, n)) vis_reset(c, 0, &p));
}
// Every path of this CAD model goes back to the default.
static void reset_model(P self, P cv, uint64_t layer) {
  auto m = cad(self);
  change(canvas(cv), layer, {chain(m)}, [&](LayerState &s) {
    for (auto it = s.hidden.begin(); it != s.hidden.end();) it = top(it->first.back()) == m ? s.hidden.erase(it) : std::next(it);
  });
}
API void CSharp_RALTERIX_CADModel_ResetVisibility_0(P self, P cv, uint64_t layer) { DO(reset_model(self, cv, layer)); }
API void CSharp_RALTERIX_CADModel_ResetVisibility_1(P self, P cv) { DO(reset_model(self, cv, 0)); }

// ---- measurements: a value record; a CAD model keeps its own copies (EditAll gives those,
// GetAll gives copies of them).
struct MeasObj : Obj {
  std::vector<Comps> paths;
  O segment, keypath;
  std::weak_ptr<Obj> canvas;
  int kind = 0;
  bool visible = true, meta = true;
  int type() const override { return T_Measurement; }
  O clone() const override { return std::make_shared<MeasObj>(*this); }
};
struct MeasList : Obj {
  std::vector<std::shared_ptr<MeasObj>> v;
  int type() const override { return T_None; }
};
static std::vector<std::shared_ptr<MeasObj>> &measurements(const std::shared_ptr<Component> &m) {
  O &o = m->ext["measurements"];
  if (!o) o = std::make_shared<MeasList>();
  return static_cast<MeasList *>(o.get())->v;
}
static MeasObj *meas(P p) { return as<MeasObj>(p); }

API P CSharp_RALTERIX_Measurement_Measurement_0() { RET(nh(std::make_shared<MeasObj>())); }
static P measurement(P *ps, int n, P seg, int kind, P kp, P cv) {
  auto m = std::make_shared<MeasObj>();
  for (auto &p : paths_in(ps, n)) m->paths.push_back(p.comps);
  m->segment = copy_or_empty<Obj>(seg);
  m->keypath = copy_or_empty<Obj>(kp);
  m->kind = kind;
  if (obj_or_null(cv)) m->canvas = sh<Canvas>(cv);
  return nh(m);
}
API P CSharp_RALTERIX_Measurement_Measurement_1(P *ps, int n, P seg, int kind, P kp, P cv) { RET(measurement(ps, n, seg, kind, kp, cv)); }
API P CSharp_RALTERIX_Measurement_Measurement_2(P p) { RET(nh(meas(p)->clone())); }
DELETE_ENTRY(Measurement)
API int CSharp_RALTERIX_Measurement_GetMeasurementType(P self) { RET(meas(self)->kind); }
API P CSharp_RALTERIX_Measurement_GetMeasurementSegment(P self) { RET(nh(meas(self)->segment ? copy_of(meas(self)->segment.get()) : nullptr)); }
API void CSharp_RALTERIX_Measurement_Components(P self, P *outp) {
  DO(std::vector<P> r; for (auto &v : meas(self)->paths) r.push_back(new_path(v)); *outp = arr_out(r));
}
API void CSharp_RALTERIX_Measurement_SetVisible(P self, int v) { DO(meas(self)->visible = v); }
API int CSharp_RALTERIX_Measurement_IsVisible(P self) { RET(meas(self)->visible); }
API int CSharp_RALTERIX_Measurement_IsKitVisible(P self) { RET(meas(self)->visible && meas(self)->segment); }
API void CSharp_RALTERIX_Measurement_SetMetaVisible(P self, int v) { DO(meas(self)->meta = v); }
API int CSharp_RALTERIX_Measurement_IsMetaVisible(P self) { RET(meas(self)->meta); }
API void CSharp_RALTERIX_Measurement_ResetMetaVisibility(P self) { DO(MeasObj *m = meas(self); m->meta = m->visible); }
// True when the measurement applies to components and each of its paths is among those given.
static bool belongs(P self, P *ps, int n) {
  MeasObj *m = meas(self);
  std::vector<PathObj> given = paths_in(ps, n);
  return !m->paths.empty() && std::all_of(m->paths.begin(), m->paths.end(), [&](const Comps &v) {
    return std::any_of(given.begin(), given.end(), [&](const PathObj &g) { return g.comps == v; });
  });
}
API int CSharp_RALTERIX_Measurement_BelongToOneComponent(P self, P *ps, int n) { RET(belongs(self, ps, n)); }
// Sets the metafile visibility of every measurement whose key path is the one given.
API void CSharp_RALTERIX_ComponentPath_SetPathMetaVisible(P kp, int v) {
  DO(Obj *k = obj(kp);
     for (auto &c : g_cad_models) for (auto &m : measurements(c)) if (m->keypath && same(m->keypath.get(), k)) m->meta = v);
}
API void CSharp_RALTERIX_CADModel_AddMeasurement(P self, P m) {
  DO(auto c = cad(self); auto copy = std::static_pointer_cast<MeasObj>(meas(m)->clone()); measurements(c).push_back(copy));
}
API void CSharp_RALTERIX_CADModel_GetAllMeasurements(P self, P *outp) {
  DO(std::vector<P> r; for (auto &m : measurements(cad(self))) r.push_back(nh(m->clone())); *outp = arr_out(r));
}
API void CSharp_RALTERIX_CADModel_EditAllMeasurements(P self, P *outp) { DO(*outp = handles_out(measurements(cad(self)))); }

// ---- filters and captures: components of a CAD model marked as such; the active filters and
// the active capture are kept per view.
struct ViewState : Obj {
  Comps filters;
  std::shared_ptr<Component> capture;
  int type() const override { return T_None; }
};
static ViewState &view_state(View *v) {
  O &o = v->ext["cad.filters"];
  if (!o) o = std::make_shared<ViewState>();
  return *static_cast<ViewState *>(o.get());
}
// A plain component becomes a filter or a capture; one of that kind stays one.
static std::shared_ptr<Component> become(P p, int t) {
  auto c = comp(p);
  if (c->t != t && c->t != T_Component) fail(E_InvalidSpecification, "this component cannot be converted");
  c->t = t;
  return c;
}
static std::shared_ptr<Component> of(P p, int t) {
  auto c = comp(p);
  if (c->t != t) fail(E_InvalidObject, "component of another kind");
  return c;
}
// The first view showing the model of a component's CAD model.
static std::shared_ptr<View> view_of(const std::shared_ptr<Component> &c) {
  auto m = top(c)->model.lock();
  for (auto &v : g_views) if (m && v->alive && v->model == m) return v;
  fail(E_InvalidOperation, "no view shows this CAD model");
}

API P CSharp_RALTERIX_Filter_Filter_0() { RET(nh(nullptr)); }
API P CSharp_RALTERIX_Filter_Filter_1(P c) { RET(nh(become(c, T_Filter))); }
API P CSharp_RALTERIX_Filter_Filter_2(P c) { RET(nh(of(c, T_Filter))); }
DELETE_ENTRY(Filter)
OBJECT_TYPE_ENTRY(Filter)
API void CSharp_RALTERIX_Filter_Activate(P self, P view) {
  DO(auto f = of(self, T_Filter); Comps &a = view_state(as<View>(view)).filters;
     if (std::find(a.begin(), a.end(), f) == a.end()) a.push_back(f));
}
API void CSharp_RALTERIX_Filter_Deactivate(P self, P view) {
  DO(auto f = of(self, T_Filter); Comps &a = view_state(as<View>(view)).filters;
     a.erase(std::remove(a.begin(), a.end(), f), a.end()));
}
API void CSharp_RALTERIX_CADModel_GetAllFilters(P self, P *outp) { DO(*outp = of_kind(cad(self), T_Filter)); }
API void CSharp_RALTERIX_CADModel_GetAllCaptures(P self, P *outp) { DO(*outp = of_kind(cad(self), T_Capture)); }
API void CSharp_RALTERIX_CADModel_GetActiveFilters(P self, P *outp, P view) {
  DO(auto m = cad(self); Comps r;
     for (auto &f : view_state(as<View>(view)).filters) if (f->t == T_Filter && top(f) == m) r.push_back(f);
     *outp = handles_out(r));
}

API P CSharp_RALTERIX_Capture_Capture_0() { RET(nh(nullptr)); }
API P CSharp_RALTERIX_Capture_Capture_1(P c) { RET(nh(become(c, T_Capture))); }
API P CSharp_RALTERIX_Capture_Capture_2(P c) { RET(nh(of(c, T_Capture))); }
DELETE_ENTRY(Capture)
OBJECT_TYPE_ENTRY(Capture)
// Makes a capture (null: the default one) the active capture of the view showing its CAD model.
static P activate(const std::shared_ptr<Component> &c, const std::shared_ptr<Component> &capture) {
  auto v = view_of(c);
  view_state(v.get()).capture = capture;
  return nh(v);
}
API P CSharp_RALTERIX_Capture_Activate(P self) { RET(activate(of(self, T_Capture), of(self, T_Capture))); }
API P CSharp_RALTERIX_CADModel_ActivateDefaultCapture(P self) { RET(activate(cad(self), nullptr)); }
