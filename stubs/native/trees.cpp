// Part of the stand-in for the native library ralterix_sprk: component trees and scene trees whose
// items are user-derived (director callbacks into managed code), kept in memory.
#include "common.h"

typedef void (*V1)(P);
typedef void (*V2)(P, P);
typedef int (*I1)(P);
typedef void (*CtAdd)(P, P, P, int);
typedef void (*StAdd)(P, P, P, int, const char *);

// Cache-removal callbacks, one per managed class.
static V1 g_rm_ComponentTree, g_rm_ComponentTreeItem, g_rm_SceneTree, g_rm_SceneTreeItem;
// Values of the managed ComponentTree.ItemType and SceneTree.ItemType used here.
enum { CT_ExchangeComponent = 1, CT_ExchangeModelFile = 2 };
enum { ST_Canvas = 1, ST_Layout = 2, ST_View = 4, ST_Model = 8 };
// Director slots shared by both item classes.
enum { D_ObjectType, D_Assign, D_AddChild, D_Expand, D_Collapse };
// ComponentTreeItem slots.
enum { D_OnHighlight = 5, D_OnUnhighlight, D_OnHide, D_OnShow };
// SceneTreeItem slots.
enum { D_Select = 5, D_Unselect };
// ComponentTree slots.
enum { DT_ObjectType, DT_Assign, DT_Flush };

struct Item;
struct Tree : Obj {
  int t;
  std::shared_ptr<Canvas> canvas;
  uint64_t layer = 0;
  std::shared_ptr<Item> root;
  std::vector<O> options;
  bool handling = false;
  void *d[6] = {};
  explicit Tree(int tt) : t(tt) {}
  int type() const override { return t; }
  ~Tree();
};
static std::vector<std::weak_ptr<Tree>> g_trees;

// An item is held by the library as a tree's root or in its parent's children; `held` counts those
// places. Only a held item is in the managed cache, so only a held item gets director calls.
struct Item : Obj {
  std::weak_ptr<Tree> tree;
  std::weak_ptr<Item> parent;
  std::vector<std::shared_ptr<Item>> kids;
  int itype = 0, held = 0;
  bool expanded = false;
  void *d[12] = {};
  virtual Obj *ident() const = 0;  // what the item stands for (component or entity)
};
struct CItem : Item {
  std::shared_ptr<Component> comp;
  int type() const override { return T_ComponentTreeItem; }
  Obj *ident() const override { return comp.get(); }
};
struct SItem : Item {
  O key;
  std::shared_ptr<Entity> ent;
  std::string title;
  bool selected = false;
  std::vector<O> hl;
  int type() const override { return T_SceneTreeItem; }
  Obj *ident() const override { return ent ? (Obj *)ent.get() : key.get(); }
};

static bool cached(Item *it) { return it->held > 0; }
static void call1(Item *it, int slot) {
  if (it->d[slot] && cached(it)) ((V1)it->d[slot])(raw(it));
}
static void call2(Item *it, int slot, P a) {
  if (it->d[slot] && cached(it)) ((V2)it->d[slot])(raw(it), a);
}

// ---- holding and dropping items
static void release(const std::shared_ptr<Item> &it);
static void drop_kids(Item *it) {
  auto k = std::move(it->kids);
  it->kids.clear();
  it->expanded = false;
  for (auto &c : k) release(c);
}
static void release(const std::shared_ptr<Item> &it) {
  if (--it->held > 0) return;
  drop_kids(it.get());
  V1 rm = dynamic_cast<CItem *>(it.get()) ? g_rm_ComponentTreeItem : g_rm_SceneTreeItem;
  if (rm) rm(raw(it.get()));
}
static void adopt(Item *parent, const O &o) {
  auto c = std::dynamic_pointer_cast<Item>(o);
  if (!c) return;
  c->parent = sh<Item>(parent);
  c->held++;
  parent->kids.push_back(c);
}
Tree::~Tree() {
  if (root) { auto r = std::move(root); release(r); }
  V1 rm = t == T_ComponentTree ? g_rm_ComponentTree : g_rm_SceneTree;
  if (rm) rm(raw(this));
}

// ---- expand and collapse: the library's own versions, and the dispatching ones
static void need_cached(Item *it) {
  if (!cached(it)) fail(E_InvalidOperation, "the item is not in a tree");
}
static void own_expand(Item *it) {
  if (it->expanded) return;
  need_cached(it);
  it->expanded = true;
  if (auto ci = dynamic_cast<CItem *>(it)) {
    auto subs = ci->comp ? ci->comp->subs : std::vector<std::shared_ptr<Component>>();
    for (auto &c : subs) {
      std::unique_ptr<SP> out(new SP());
      int ty = c->t == T_CADModel ? CT_ExchangeModelFile : CT_ExchangeComponent;
      if (it->d[D_AddChild]) ((CtAdd)it->d[D_AddChild])(raw(it), out.get(), raw(c.get()), ty);
      if (out->p) adopt(it, out->p);
    }
    return;
  }
  auto si = dynamic_cast<SItem *>(it);
  std::vector<std::pair<std::shared_ptr<Entity>, int>> v;  // the display chain below the entity
  if (auto c = std::dynamic_pointer_cast<Canvas>(si->ent)) {
    if (c->layout) v.push_back({c->layout, ST_Layout});
  } else if (auto l = std::dynamic_pointer_cast<Layout>(si->ent)) {
    for (auto &ly : l->layers) if (ly.view) v.push_back({ly.view, ST_View});
  } else if (auto w = std::dynamic_pointer_cast<View>(si->ent)) {
    if (w->model) v.push_back({w->model, ST_Model});
  }
  for (auto &e : v) {
    std::unique_ptr<SP> out(new SP());
    std::unique_ptr<Base> key((Base *)key_out(T_SegmentKey, e.first.get(), "segment"));
    if (it->d[D_AddChild])
      ((StAdd)it->d[D_AddChild])(raw(it), out.get(), key.get(), e.second, e.first->name.c_str());
    if (out->p) adopt(it, out->p);
  }
}
static void own_collapse(Item *it) { drop_kids(it); }
static void expand(Item *it) {
  if (it->d[D_Expand] && cached(it)) call1(it, D_Expand); else own_expand(it);
}
static void collapse(Item *it) {
  if (it->d[D_Collapse] && cached(it)) call1(it, D_Collapse); else own_collapse(it);
}
// ReExpand: collapse and expand again, then expand again the children that were expanded.
struct Snap { Obj *id; std::vector<Snap> kids; };
static std::vector<Snap> snap(Item *it) {
  std::vector<Snap> v;
  for (auto &k : it->kids) if (k->expanded) v.push_back({k->ident(), snap(k.get())});
  return v;
}
static void restore(Item *it, const std::vector<Snap> &s) {
  auto kids = it->kids;
  for (auto &k : kids)
    for (auto &e : s)
      if (e.id == k->ident()) { expand(k.get()); restore(k.get(), e.kids); break; }
}
static void reexpand(Item *it) {
  need_cached(it);
  auto s = snap(it);
  auto keep = sh<Item>(it);
  collapse(it);
  expand(it);
  restore(it, s);
}

// ---- trees
static P new_tree(int t, P canvas, uint64_t layer) {
  auto tr = std::make_shared<Tree>(t);
  if (canvas) tr->canvas = sh<Canvas>(canvas);
  tr->layer = layer;
  g_trees.erase(std::remove_if(g_trees.begin(), g_trees.end(),
                               [](const std::weak_ptr<Tree> &w) { return w.expired(); }),
                g_trees.end());
  g_trees.push_back(tr);
  return out(new SP(tr));
}
static void tree_assign(Tree *t, Tree *from) {
  t->canvas = from->canvas;
  t->layer = from->layer;
  t->handling = from->handling;
  t->options.clear();
  for (auto &o : from->options) t->options.push_back(copy_of(o.get()));
}
static P tree_copy(P that) {
  Tree *from = as<Tree>(that);
  P h = new_tree(from->t, nullptr, 0);
  tree_assign((Tree *)holder(h)->p.get(), from);
  return h;
}
static void own_flush(Tree *t) {
  if (!t->root) return;
  auto r = t->root;
  collapse(r.get());
  t->root = nullptr;
  release(r);
}
static void set_root(Tree *t, P h, bool component) {
  auto it = std::dynamic_pointer_cast<Item>(holder(h)->p);
  if (!it || (component != (dynamic_cast<CItem *>(it.get()) != nullptr)))
    fail(E_InvalidObject, "an item of another kind");
  if (it->tree.lock().get() != t) fail(E_InvalidSpecification, "the item belongs to another tree");
  if (it == t->root) return;
  auto old = t->root;
  t->root = it;
  it->held++;
  it->parent.reset();
  if (old) release(old);
}
static Obj *option(Tree *t, uint64_t i) {
  if (i >= t->options.size()) fail(E_IndexOutOfRange, "no highlight options at this index");
  return t->options[i].get();
}
static void set_options(Tree *t, P *ptrs, int n) {
  t->options.clear();
  for (int i = 0; i < n; i++) t->options.push_back(copy_of(obj(ptrs[i])));
}
static P get_options(Tree *t) {
  std::vector<P> v;
  for (auto &o : t->options) v.push_back(nh(copy_of(o.get())));
  return arr_out(v);
}
static std::shared_ptr<Tree> tree_of(Item *it) {
  auto t = it->tree.lock();
  if (!t) fail(E_InvalidOperation, "the item has no tree");
  return t;
}

// ---- shared-pointer helpers: a holder per managed wrapper, the raw object pointer as cptr
#define SPTR_ENTRIES(X)                                                                         \
  API P CSharp_RALTERIX_##X##_rentalPtrGet(P h) { RET(raw(holder(h)->p.get())); }              \
  API P CSharp_RALTERIX_##X##_sharedPtrGet(P h) { RET(holder(h)->p ? raw(holder(h)->p.get()) : (P)nullptr); } \
  API P CSharp_RALTERIX_##X##_emptySharedPtr() { RET(out(new SP())); }                         \
  API void CSharp_RALTERIX_##X##_deleteSharedPtr(P h) { DO(delete holder(h)); }                \
  API void CSharp_RALTERIX_##X##_rentalPtrSet(P d, P s) { DO(holder(d)->p = holder(s)->p); }   \
  API void CSharp_RALTERIX_##X##_rentalPtrToSharedPtr(P d, P s) { DO(holder(d)->p = holder(s)->p); } \
  DELETE_ENTRY(X)
SPTR_ENTRIES(ComponentTree)
SPTR_ENTRIES(ComponentTreeItem)
SPTR_ENTRIES(SceneTree)
SPTR_ENTRIES(SceneTreeItem)

// ---- entries shared by both tree classes
#define TREE_ENTRIES(X, COMPONENT)                                                              \
  API void CSharp_RALTERIX_##X##_SetRoot(P p, P h) { DO(set_root(as<Tree>(p), h, COMPONENT)); } \
  API void CSharp_RALTERIX_##X##_GetRoot(P p, P h) { DO(holder(h)->p = as<Tree>(p)->root); }    \
  API void CSharp_RALTERIX_##X##_ReExpand(P p) {                                                \
    DO(Tree *t = as<Tree>(p); if (t->root) reexpand(t->root.get()));                            \
  }                                                                                             \
  API void CSharp_RALTERIX_##X##_RegisterCacheCallback(V1 f) { DO(g_rm_##X = f); }
TREE_ENTRIES(ComponentTree, true)
TREE_ENTRIES(SceneTree, false)

// ---- ComponentTree
API P CSharp_RALTERIX_ComponentTree_ComponentTree_0(int) { RET(new_tree(T_ComponentTree, nullptr, 0)); }
API P CSharp_RALTERIX_ComponentTree_ComponentTree_1_0(P c, uint64_t layer, int) {
  RET(new_tree(T_ComponentTree, (as<Canvas>(c), c), layer));
}
API P CSharp_RALTERIX_ComponentTree_ComponentTree_1_1(P c, int) {
  RET(new_tree(T_ComponentTree, (as<Canvas>(c), c), 0));
}
API P CSharp_RALTERIX_ComponentTree_ComponentTree_2(P that, int) { RET(tree_copy(that)); }
API void CSharp_RALTERIX_ComponentTree_RegisterCallbacks(P p, void *d0, void *d1, void *d2, void *d3,
                                                        void *d4, void *d5) {
  DO(void *d[6] = {d0, d1, d2, d3, d4, d5}; std::copy(d, d + 6, as<Tree>(p)->d));
}
API P CSharp_RALTERIX_ComponentTree_nondirector_classid() { static char id; return &id; }
EQUALS_ENTRY(ComponentTree)
API int CSharp_RALTERIX_ComponentTree_ObjectType(P p) {
  return guard([&]() {
    Tree *t = as<Tree>(p);
    return t->d[DT_ObjectType] ? ((I1)t->d[DT_ObjectType])(raw(t)) : t->type();
  });
}
API int CSharp_RALTERIX_ComponentTree_ExplicitObjectType(P p) { RET(as<Tree>(p)->type()); }
API void CSharp_RALTERIX_ComponentTree_Assign(P p, P that) {
  DO(Tree *t = as<Tree>(p);
     if (t->d[DT_Assign]) ((V2)t->d[DT_Assign])(raw(t), raw(as<Tree>(that)));
     else tree_assign(t, as<Tree>(that)));
}
API void CSharp_RALTERIX_ComponentTree_ExplicitAssign(P p, P that) {
  DO(tree_assign(as<Tree>(p), as<Tree>(that)));
}
API void CSharp_RALTERIX_ComponentTree_Flush(P p) {
  DO(Tree *t = as<Tree>(p); if (t->d[DT_Flush]) ((V1)t->d[DT_Flush])(raw(t)); else own_flush(t));
}
API void CSharp_RALTERIX_ComponentTree_ExplicitFlush(P p) { DO(own_flush(as<Tree>(p))); }
API void CSharp_RALTERIX_ComponentTree_SetHighlightEventHandling(P p, int on) { DO(as<Tree>(p)->handling = on); }
API int CSharp_RALTERIX_ComponentTree_GetHighlightEventHandling(P p) { RET(as<Tree>(p)->handling); }
API void CSharp_RALTERIX_ComponentTree_SetHighlightOptions_0(P p, P kit) { DO(set_options(as<Tree>(p), &kit, 1)); }
API void CSharp_RALTERIX_ComponentTree_SetHighlightOptions_1(P p, P *kits, int n) { DO(set_options(as<Tree>(p), kits, n)); }
API void CSharp_RALTERIX_ComponentTree_AddHighlightOptions(P p, P kit) {
  DO(as<Tree>(p)->options.push_back(copy_of(obj(kit))));
}
API void CSharp_RALTERIX_ComponentTree_GetHighlightOptions(P p, P *o) { DO(*o = get_options(as<Tree>(p))); }

// ---- SceneTree (entries declared by src/SceneTree.cs)
API P CSharp_RALTERIX_SceneTree_SceneTree_0(int) { RET(new_tree(T_SceneTree, nullptr, 0)); }
API P CSharp_RALTERIX_SceneTree_SceneTree_1_0(P c, uint64_t layer, int) {
  RET(new_tree(T_SceneTree, (as<Canvas>(c), c), layer));
}
API P CSharp_RALTERIX_SceneTree_SceneTree_1_1(P c, int) { RET(new_tree(T_SceneTree, (as<Canvas>(c), c), 0)); }
API void CSharp_RALTERIX_SceneTree_Flush(P p) { DO(own_flush(as<Tree>(p))); }
API void CSharp_RALTERIX_SceneTree_SetHighlightOptions(P p, P kit) { DO(set_options(as<Tree>(p), &kit, 1)); }
API void CSharp_RALTERIX_SceneTree_GetHighlightOptions(P p, P *o) { DO(*o = get_options(as<Tree>(p))); }

// ---- entries shared by both item classes
// A virtual: the plain entry calls the stored director of a cached item, else the library's own
// version; the Explicit entry always runs the own version.
#define ITEM_VIRTUAL(X, T, NAME, SLOT, OWN)                                                    \
  API void CSharp_RALTERIX_##X##_##NAME(P p) {                                                  \
    DO(T *it = as<T>(p); if (it->d[SLOT] && cached(it)) call1(it, SLOT); else OWN(it));         \
  }                                                                                             \
  API void CSharp_RALTERIX_##X##_Explicit##NAME(P p) { DO(OWN(as<T>(p))); }
#define ITEM_ENTRIES(X, T)                                                                      \
  API void CSharp_RALTERIX_##X##_RegisterCallbacks(P p, void *d0, void *d1, void *d2, void *d3, \
      void *d4, void *d5, void *d6, void *d7, void *d8, void *d9, void *d10, void *d11) {       \
    DO(void *d[12] = {d0, d1, d2, d3, d4, d5, d6, d7, d8, d9, d10, d11};                        \
       std::copy(d, d + 12, as<T>(p)->d));                                                      \
  }                                                                                             \
  API int CSharp_RALTERIX_##X##_ObjectType(P p) {                                               \
    return guard([&]() {                                                                        \
      Item *it = as<T>(p);                                                                      \
      return it->d[D_ObjectType] && cached(it) ? ((I1)it->d[D_ObjectType])(raw(it)) : it->type(); \
    });                                                                                         \
  }                                                                                             \
  API int CSharp_RALTERIX_##X##_ExplicitObjectType(P p) { RET(as<T>(p)->type()); }              \
  API void CSharp_RALTERIX_##X##_Assign(P p, P that) {                                          \
    DO(T *it = as<T>(p);                                                                        \
       if (it->d[D_Assign] && cached(it)) call2(it, D_Assign, raw(as<T>(that)));                \
       else item_assign(it, as<T>(that)));                                                      \
  }                                                                                             \
  API void CSharp_RALTERIX_##X##_ExplicitAssign(P p, P that) { DO(item_assign(as<T>(p), as<T>(that))); } \
  EQUALS_ENTRY(X)                                                                               \
  ITEM_VIRTUAL(X, T, Expand, D_Expand, own_expand)                                                 \
  ITEM_VIRTUAL(X, T, Collapse, D_Collapse, own_collapse)                                           \
  API void CSharp_RALTERIX_##X##_ReExpand(P p) { DO(reexpand(as<T>(p))); }                      \
  API int CSharp_RALTERIX_##X##_HasChildren(P p) { RET(!as<T>(p)->kids.empty()); }              \
  API int CSharp_RALTERIX_##X##_IsExpanded(P p) { RET(as<T>(p)->expanded); }                    \
  API void CSharp_RALTERIX_##X##_GetTree(P p, P h) { DO(holder(h)->p = as<T>(p)->tree.lock()); } \
  API void CSharp_RALTERIX_##X##_GetTitle(P p, P *s) { DO(set_str(s, title(as<T>(p)))); }       \
  API void CSharp_RALTERIX_##X##_Highlight_0_0(P p, uint64_t i) {                               \
    DO(T *it = as<T>(p); highlight(it, option(tree_of(it).get(), i), true));                    \
  }                                                                                             \
  API void CSharp_RALTERIX_##X##_Highlight_0_1(P p) {                                           \
    DO(T *it = as<T>(p); highlight(it, option(tree_of(it).get(), 0), true));                    \
  }                                                                                             \
  API void CSharp_RALTERIX_##X##_Highlight_1(P p, P kit) { DO(highlight(as<T>(p), obj(kit), true)); } \
  API void CSharp_RALTERIX_##X##_Unhighlight_0_0(P p, uint64_t i) {                             \
    DO(T *it = as<T>(p); highlight(it, option(tree_of(it).get(), i), false));                   \
  }                                                                                             \
  API void CSharp_RALTERIX_##X##_Unhighlight_0_1(P p) {                                         \
    DO(T *it = as<T>(p); highlight(it, option(tree_of(it).get(), 0), false));                   \
  }                                                                                             \
  API void CSharp_RALTERIX_##X##_Unhighlight_1(P p, P kit) { DO(highlight(as<T>(p), obj(kit), false)); } \
  API int CSharp_RALTERIX_##X##_IsHighlighted(P p) { RET(highlighted(as<T>(p))); }               \
  API void CSharp_RALTERIX_##X##_RegisterCacheCallback(V1 f) { DO(g_rm_##X = f); }

static void item_base(Item *it, const Item *from) {
  it->tree = from->tree;
  it->itype = from->itype;
}

// ---- ComponentTreeItem
static void item_assign(CItem *it, CItem *from) { item_base(it, from); it->comp = from->comp; }
static std::string title(CItem *it) { return it->comp ? it->comp->name : ""; }
static std::shared_ptr<Component> comp_of(CItem *it) {
  if (!it->comp) fail(E_InvalidObject, "the item has no component");
  return it->comp;
}
// The item's component path: its component first, then the owners above it up to the CAD model.
static PathObj path_of(CItem *it) {
  PathObj p;
  for (auto c = comp_of(it); c; c = c->owner.lock()) p.comps.push_back(c);
  return p;
}
// Items of the component trees bound to a canvas layer (for highlights: those that handle highlight events).
static void walk(const std::shared_ptr<Item> &it, std::vector<std::shared_ptr<CItem>> &v) {
  if (auto c = std::dynamic_pointer_cast<CItem>(it)) if (c->comp) v.push_back(c);
  for (auto &k : it->kids) walk(k, v);
}
static std::vector<std::shared_ptr<CItem>> bound_items(Canvas *c, uint64_t layer, bool for_highlight) {
  std::vector<std::shared_ptr<CItem>> v;
  for (auto &w : g_trees)
    if (auto t = w.lock())
      if (t->t == T_ComponentTree && (t->handling || !for_highlight) && t->canvas.get() == c && t->layer == layer && t->root)
        walk(t->root, v);
  return v;
}
// The cad area reports every path whose visibility or highlight changed on a canvas layer.
void trees_visibility_changed(Canvas *c, uint64_t layer, const PathObj &path, bool hidden) {
  for (auto &it : bound_items(c, layer, false))
    if (path_of(it.get()).equals(path)) call1(it.get(), hidden ? D_OnHide : D_OnShow);
}
void trees_highlight_changed(Canvas *c, uint64_t layer, const PathObj &path, Obj *kit, bool on) {
  for (auto &it : bound_items(c, layer, true))
    if (path_of(it.get()).equals(path)) call2(it.get(), on ? D_OnHighlight : D_OnUnhighlight, raw(kit));
}
static Canvas *canvas_of(Tree *t) {
  if (!t->canvas) fail(E_InvalidOperation, "the tree has no canvas");
  return t->canvas.get();
}
// Where the item's visibility and highlight live: its path on its tree's canvas layer (cad state).
struct On { Canvas *c; uint64_t layer; PathObj path; };
static On on_layer(CItem *it) {
  auto t = tree_of(it);
  return {canvas_of(t.get()), t->layer, path_of(it)};
}
static void highlight(CItem *it, Obj *kit, bool on) { On w = on_layer(it); hl_set(w.c, w.layer, w.path, kit, on); }
static bool highlighted(CItem *it) { On w = on_layer(it); return hl_on(w.c, w.layer, w.path); }
ITEM_ENTRIES(ComponentTreeItem, CItem)

static P new_citem(P tree, P comp, int type) {
  auto it = std::make_shared<CItem>();
  if (tree) it->tree = sh<Tree>(tree);
  if (comp) it->comp = sh<Component>(comp);
  it->itype = type;
  return out(new SP(it));
}
API P CSharp_RALTERIX_ComponentTreeItem_ComponentTreeItem_0(int) { RET(new_citem(nullptr, nullptr, 0)); }
API P CSharp_RALTERIX_ComponentTreeItem_ComponentTreeItem_1(P that, int) {
  return guard([&]() {
    auto it = std::make_shared<CItem>();
    item_assign(it.get(), as<CItem>(that));
    return out(new SP(it));
  });
}
API P CSharp_RALTERIX_ComponentTreeItem_ComponentTreeItem_2(P tree, P cad, int) {
  RET(new_citem((as<Tree>(tree), tree), cad, CT_ExchangeModelFile));
}
API P CSharp_RALTERIX_ComponentTreeItem_ComponentTreeItem_3(P tree, P comp, int type, int) {
  RET(new_citem((as<Tree>(tree), tree), comp, type));
}
API int CSharp_RALTERIX_ComponentTreeItem_GetItemType(P p) { RET(as<CItem>(p)->itype); }
API P CSharp_RALTERIX_ComponentTreeItem_GetComponent(P p) { RET(nh(comp_of(as<CItem>(p)))); }
API P CSharp_RALTERIX_ComponentTreeItem_GetPath(P p) {
  RET(nh(std::make_shared<PathObj>(path_of(as<CItem>(p)))));
}
#define CT_EVENT(NAME, SLOT)                                                                    \
  API void CSharp_RALTERIX_ComponentTreeItem_##NAME(P p) { DO(call1(as<CItem>(p), SLOT)); }     \
  API void CSharp_RALTERIX_ComponentTreeItem_Explicit##NAME(P p) { DO(as<CItem>(p)); }
#define CT_KIT_EVENT(NAME, SLOT)                                                                \
  API void CSharp_RALTERIX_ComponentTreeItem_##NAME(P p, P kit) { DO(call2(as<CItem>(p), SLOT, kit)); } \
  API void CSharp_RALTERIX_ComponentTreeItem_Explicit##NAME(P p, P) { DO(as<CItem>(p)); }
CT_EVENT(OnHide, D_OnHide)
CT_EVENT(OnShow, D_OnShow)
CT_KIT_EVENT(OnHighlight, D_OnHighlight)
CT_KIT_EVENT(OnUnhighlight, D_OnUnhighlight)
#define CT_VISIBILITY(NAME, ...) \
  API void CSharp_RALTERIX_ComponentTreeItem_##NAME(P p) { DO(On w = on_layer(as<CItem>(p)); __VA_ARGS__); }
CT_VISIBILITY(Hide, vis_set(w.c, w.layer, w.path, true))
CT_VISIBILITY(Show, vis_set(w.c, w.layer, w.path, false))
CT_VISIBILITY(Isolate, vis_isolate(w.c, w.layer, {w.path}))
CT_VISIBILITY(ResetVisibility, vis_reset(w.c, w.layer, &w.path))
API int CSharp_RALTERIX_ComponentTreeItem_IsHidden(P p) {
  return guard([&]() { On w = on_layer(as<CItem>(p)); return (int)vis_hidden(w.c, w.layer, w.path); });
}

// ---- SceneTreeItem: highlight is kept on the item
static void item_assign(SItem *it, SItem *from) {
  item_base(it, from);
  it->key = from->key;
  it->ent = from->ent;
  it->title = from->title;
}
static std::string title(SItem *it) { return it->title; }
static void highlight(SItem *it, Obj *kit, bool on) {
  auto &v = it->hl;
  if (!on) v.erase(std::remove_if(v.begin(), v.end(), [&](const O &k) { return same(k.get(), kit); }), v.end());
  else v.push_back(copy_of(kit));
}
static bool highlighted(SItem *it) { return !it->hl.empty(); }
static void own_select(SItem *it) { it->selected = true; }
static void own_unselect(SItem *it) { it->selected = false; }
ITEM_ENTRIES(SceneTreeItem, SItem)
ITEM_VIRTUAL(SceneTreeItem, SItem, Select, D_Select, own_select)
ITEM_VIRTUAL(SceneTreeItem, SItem, Unselect, D_Unselect, own_unselect)
API int CSharp_RALTERIX_SceneTreeItem_IsSelected(P p) { RET(as<SItem>(p)->selected); }

static P new_sitem(P tree, std::shared_ptr<Entity> ent, O key, int type, const char *title) {
  auto it = std::make_shared<SItem>();
  if (tree) it->tree = sh<Tree>(tree);
  if (!ent && key) {  // a key naming an entity's segment stands for that entity
    auto k = dynamic_cast<KeyObj *>(key.get());
    if (k && k->role == "segment") ent = std::dynamic_pointer_cast<Entity>(k->owner);
  }
  if (ent && !key) key = std::make_shared<KeyObj>(T_SegmentKey, ent, "segment");
  it->ent = ent;
  it->key = key;
  it->itype = type;
  it->title = title ? title : ent ? ent->name : "";
  return out(new SP(it));
}
API P CSharp_RALTERIX_SceneTreeItem_SceneTreeItem_0(int) { RET(new_sitem(nullptr, nullptr, nullptr, 0, nullptr)); }
API P CSharp_RALTERIX_SceneTreeItem_SceneTreeItem_1(P that, int) {
  return guard([&]() {
    auto it = std::make_shared<SItem>();
    item_assign(it.get(), as<SItem>(that));
    return out(new SP(it));
  });
}
#define ST_ENTITY_CTOR(N, T, TYPE)                                                              \
  API P CSharp_RALTERIX_SceneTreeItem_SceneTreeItem_##N(P tree, P e, int) {                     \
    RET(new_sitem((as<Tree>(tree), tree), sh<T>(e), nullptr, TYPE, nullptr));                  \
  }
ST_ENTITY_CTOR(2, Model, ST_Model)
ST_ENTITY_CTOR(3, View, ST_View)
ST_ENTITY_CTOR(4, Layout, ST_Layout)
ST_ENTITY_CTOR(5, Canvas, ST_Canvas)
API P CSharp_RALTERIX_SceneTreeItem_SceneTreeItem_6_0(P tree, P key, int type, const char *title, int) {
  RET(new_sitem((as<Tree>(tree), tree), nullptr, copy_of(obj(key)), type, title ? title : ""));
}
API P CSharp_RALTERIX_SceneTreeItem_SceneTreeItem_6_1(P tree, P key, int type, int) {
  RET(new_sitem((as<Tree>(tree), tree), nullptr, copy_of(obj(key)), type, nullptr));
}
API int CSharp_RALTERIX_SceneTreeItem_GetItemType(P p) { RET(as<SItem>(p)->itype); }
API int CSharp_RALTERIX_SceneTreeItem_HasItemType(P p, int mask) { RET((as<SItem>(p)->itype & mask) != 0); }
API int CSharp_RALTERIX_SceneTreeItem_IsHighlightable(P p) { RET(as<SItem>(p)->key != nullptr); }
static O key_of(SItem *it) {
  if (!it->key) fail(E_InvalidObject, "the item has no key");
  return it->key;
}
API P CSharp_RALTERIX_SceneTreeItem_GetKey(P p) { RET(nh(copy_of(key_of(as<SItem>(p)).get()))); }
// The key path runs from the item's key up to the root item's key.
API P CSharp_RALTERIX_SceneTreeItem_GetKeyPath(P p) {
  return guard([&]() {
    auto kp = std::make_shared<KeyPathObj>();
    for (SItem *it = as<SItem>(p); it; it = dynamic_cast<SItem *>(it->parent.lock().get()))
      kp->keys.push_back(copy_of(key_of(it).get()));
    return nh(kp);
  });
}
