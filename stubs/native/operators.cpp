// Part of the stand-in for the native library ralterix_sprk: operators and their director
// callbacks, the operator stacks of a view, OperatorUtility, the navigation cube and the axis triad.
#include "common.h"

// Virtual methods of an operator, in the slot order of Operator.RegisterCallbacks.
enum Method {
  M_ObjectType, M_Assign, M_Equals, M_GetName, M_OnMouseDown, M_OnMouseUp, M_OnMouseMove,
  M_OnMouseWheel, M_OnMouseEnter, M_OnMouseLeave, M_OnTouchDown, M_OnTouchUp, M_OnTouchMove,
  M_OnKeyDown, M_OnKeyUp, M_OnTextInput, M_OnTimerTick, M_OnViewAttached, M_OnViewDetached,
  M_OnModelAttached, M_OnModelDetached, M_IsMouseTriggered, M_Type, M_Empty, M_Reset, M_Count
};
// The same methods in the slot orders of NavigationCubeOperator and AxisTriadOperator.
static const int nav_slots[M_Count] = {3, 4, 5, 6, 10, 11, 12, 17, 18, 19, 0, 1, 2,
                                       7, 8, 9, 13, 14, 15, 16, 20, 21, 22, 23, 24};
static const int triad_slots[M_Count] = {3, 4, 5, 6, 10, 11, 12, 17, 0, 1, 2, 7, 8,
                                         9, 13, 14, 15, 16, 18, 19, 20, 21, 22, 23, 24};

struct Op : Obj {
  int t;
  void *cb[M_Count] = {};   // managed overrides, null where the stand-in's own version runs
  uint32_t buttons = 1, modifiers = 0;
  std::weak_ptr<View> view;
  int held = 0;             // references the library holds: stack entries and out-holders
  bool cached = false;      // handed to OperatorControl, so the managed side caches it
  double transition = 0.5;  // navigation cube
  std::vector<O> segments;  // navigation cube reference segments (key paths)
  explicit Op(int tt) : t(tt) {}
  int type() const override { return t; }
};
typedef std::shared_ptr<Op> OpP;

// ---- cache removal: the managed cache entry goes when the library holds the operator no more
typedef void (*RemoveFn)(P);
static RemoveFn g_remove;
static void hold(Op *op, int d) {
  op->held += d;
  if (op->held == 0 && op->cached) {
    op->cached = false;
    if (g_remove) g_remove(raw(op));
  }
}
// A holder: the wrapper's own one (from a constructor) is not counted, every other one is.
struct OpHolder : SP {
  bool counted;
  OpHolder(O o, bool c) : counted(c) { set(std::move(o)); }
  ~OpHolder() override { set(nullptr); }
  void set(O o) {
    if (counted && o) hold(static_cast<Op *>(o.get()), 1);
    O old = std::move(p);
    p = std::move(o);
    if (counted && old) hold(static_cast<Op *>(old.get()), -1);
  }
};
static OpHolder *op_holder(P h) {
  auto o = dynamic_cast<OpHolder *>(holder(h));
  if (!o) fail(E_InvalidObject, "not an operator holder");
  return o;
}
static OpP op_in(P h) {
  auto op = std::dynamic_pointer_cast<Op>(holder(h)->p);
  if (!op || !op->alive) fail(E_InvalidObject, "empty operator");
  return op;
}

// ---- per-view state kept in the view's ext bag
struct ViewState : Obj { std::weak_ptr<View> view; };
struct OpCtl : ViewState {
  std::vector<OpP> stacks[3];  // one per Priority, back is the top
  int type() const override { return T_OperatorControl; }
};
struct Cube : ViewState {
  int location = 0;
  Rect position{-1, 1, -1, 1};
  int offsets[4] = {0, 0, 0, 0};
  bool visible = false, text_visible = true, interactive = false, has_text = false;
  std::string palette;
  float size = 0.2f;
  std::string text[6] = {"BACK", "TOP", "LEFT", "FRONT", "BOTTOM", "RIGHT"};
  O attrs;
  std::vector<std::string> fonts;
  int type() const override { return T_NavigationCubeControl; }
};
struct Triad : ViewState {
  bool interactive = false;
  int type() const override { return T_AxisTriadControl; }
};
template <class T> static std::shared_ptr<T> state(View *v, const char *k) {
  O &o = v->ext[k];
  if (!o) {
    auto s = std::make_shared<T>();
    s->view = std::static_pointer_cast<View>(v->shared_from_this());
    o = s;
  }
  return std::static_pointer_cast<T>(o);
}
static std::shared_ptr<View> live_view(ViewState *s) {
  auto v = s->view.lock();
  if (!v || !v->alive) fail(E_InvalidObject, "the view was deleted");
  return v;
}
static OpCtl *ctl(P p) { auto c = as<OpCtl>(p); live_view(c); return c; }
static Cube *cube(P p) { auto c = as<Cube>(p); live_view(c); return c; }

// ---- the virtual methods: a stored override (only for an operator the managed side caches),
// else the stand-in's own version; the Explicit entries always run the own version.
static bool use_cb(Op *op, int m, bool expl) { return !expl && op->cb[m] && op->cached; }
static const char *kind_name(int t) {
  return t == T_NavigationCubeOperator ? "NavigationCubeOperator"
         : t == T_AxisTriadOperator    ? "AxisTriadOperator" : "Operator";
}
static int object_type(Op *op, bool expl) {
  return use_cb(op, M_ObjectType, expl) ? ((int (*)(P))op->cb[M_ObjectType])(raw(op)) : op->t;
}
static std::string name(Op *op, bool expl) {
  if (!use_cb(op, M_GetName, expl)) return kind_name(op->t);
  std::vector<char> buf(4096);
  int n = ((int (*)(P, int, char *))op->cb[M_GetName])(raw(op), (int)buf.size(), buf.data());
  return std::string(buf.data(), (size_t)std::max(0, std::min(n, (int)buf.size())));
}
static void assign(Op *op, Op *that, bool expl) {
  if (use_cb(op, M_Assign, expl)) return ((void (*)(P, P))op->cb[M_Assign])(raw(op), raw(that));
  op->buttons = that->buttons;
  op->modifiers = that->modifiers;
  if (op->t == T_NavigationCubeOperator && that->t == T_NavigationCubeOperator) {
    op->transition = that->transition;
    op->segments = that->segments;
  }
}
static bool equals(Op *op, Obj *that, bool expl) {
  if (use_cb(op, M_Equals, expl)) return ((int (*)(P, P))op->cb[M_Equals])(raw(op), raw(that)) != 0;
  return op == that;
}
static double state_value(P s, const char *k) {
  auto kit = dynamic_cast<Kit *>(obj_or_null(s));
  if (!kit) return 0;
  auto it = kit->v.find(k);
  return it == kit->v.end() ? 0 : it->second;
}
// Own input handlers: a plain operator handles nothing; the cube and the triad take the pointer
// input (mouse down/up/move, touch) while they sit on a view whose control is interactive.
static bool own_input(Op *op, int m, P s) {
  if (m == M_IsMouseTriggered) {
    uint32_t b = (uint32_t)state_value(s, "buttons"), k = (uint32_t)state_value(s, "modifiers");
    return (b & op->buttons) == op->buttons && (k & op->modifiers) == op->modifiers;
  }
  bool pointer = (m >= M_OnMouseDown && m <= M_OnMouseMove) || (m >= M_OnTouchDown && m <= M_OnTouchMove);
  auto v = op->view.lock();
  if (op->t == T_Operator || !pointer || !v || !v->alive) return false;
  return op->t == T_NavigationCubeOperator ? state<Cube>(v.get(), "navcube")->interactive
                                           : state<Triad>(v.get(), "axistriad")->interactive;
}
static bool input(Op *op, int m, P s, bool expl) {
  if (use_cb(op, m, expl)) return ((int (*)(P, P))op->cb[m])(raw(op), s) != 0;
  return own_input(op, m, s);
}
static bool text_input(Op *op, const char *text, bool expl) {
  if (use_cb(op, M_OnTextInput, expl)) return ((int (*)(P, const char *))op->cb[M_OnTextInput])(raw(op), text) != 0;
  return false;
}
// Own OnViewAttached/Detached: the cube and the triad make their control of that view interactive.
static void on_view(Op *op, int m, P v, bool expl) {
  if (use_cb(op, m, expl)) return ((void (*)(P, P))op->cb[m])(raw(op), v);
  bool on = m == M_OnViewAttached;
  if (op->t == T_NavigationCubeOperator) state<Cube>(as<View>(v), "navcube")->interactive = on;
  if (op->t == T_AxisTriadOperator) state<Triad>(as<View>(v), "axistriad")->interactive = on;
}
static void on_model(Op *op, int m, bool expl) {
  if (use_cb(op, m, expl)) ((void (*)(P))op->cb[m])(raw(op));
}

// ---- constructors, holders and registration, shared by the three operator classes
static P new_op(int t, uint32_t b, uint32_t m) {
  auto op = std::make_shared<Op>(t);
  op->buttons = b;
  op->modifiers = m;
  return out(new OpHolder(op, false));
}
static P copy_op(int t, Op *src) {
  auto op = std::make_shared<Op>(t);
  op->buttons = src->buttons;
  op->modifiers = src->modifiers;
  if (t == T_NavigationCubeOperator && src->t == t) {
    op->transition = src->transition;
    op->segments = src->segments;
  }
  return out(new OpHolder(op, false));
}
#define D25 void *d0, void *d1, void *d2, void *d3, void *d4, void *d5, void *d6, void *d7, void *d8, \
  void *d9, void *d10, void *d11, void *d12, void *d13, void *d14, void *d15, void *d16, void *d17,     \
  void *d18, void *d19, void *d20, void *d21, void *d22, void *d23, void *d24
#define A25 d0, d1, d2, d3, d4, d5, d6, d7, d8, d9, d10, d11, d12, d13, d14, d15, d16, d17, d18, d19, \
  d20, d21, d22, d23, d24
static void register_callbacks(P p, void **d, const int *slots) {
  Op *op = as<Op>(p);
  for (int i = 0; i < M_Count; i++) op->cb[slots ? slots[i] : i] = d[i];
}
#define OP_CLASS(X, T, SLOTS)                                                                        \
  API P CSharp_RALTERIX_##X##_##X##_0_0(uint32_t *b, uint32_t *m, int) { RET(new_op(T, *b, *m)); } \
  API P CSharp_RALTERIX_##X##_##X##_0_1(uint32_t *b, int) { RET(new_op(T, *b, 0)); }              \
  API P CSharp_RALTERIX_##X##_##X##_0_2(int) { RET(new_op(T, 1, 0)); }                            \
  API P CSharp_RALTERIX_##X##_##X##_1(P that, int) { RET(copy_op(T, as<Op>(that))); }             \
  API P CSharp_RALTERIX_##X##_rentalPtrGet(P h) { RET(raw(holder(h)->p.get())); }                 \
  API void CSharp_RALTERIX_##X##_delete(P h) { DO(delete holder(h)); }                            \
  API P CSharp_RALTERIX_##X##_nondirector_classid() { static char tag; return &tag; }            \
  API void CSharp_RALTERIX_##X##_RegisterCacheCallback(RemoveFn f) { DO(g_remove = f); }          \
  API void CSharp_RALTERIX_##X##_RegisterCallbacks(P p, D25) {                                    \
    void *d[M_Count] = {A25};                                                                     \
    DO(register_callbacks(p, d, SLOTS));                                                          \
  }                                                                                               \
  API void CSharp_RALTERIX_##X##_GetName(P p, P *s) { *s = nullptr; DO(set_str(s, name(as<Op>(p), false))); } \
  API void CSharp_RALTERIX_##X##_ExplicitGetName(P p, P *s) { *s = nullptr; DO(set_str(s, name(as<Op>(p), true))); }
#define INPUT(X, N)                                                                                   \
  API int CSharp_RALTERIX_##X##_##N(P p, P s) { RET(input(as<Op>(p), M_##N, s, false)); }            \
  API int CSharp_RALTERIX_##X##_Explicit##N(P p, P s) { RET(input(as<Op>(p), M_##N, s, true)); }
#define VIEW_CB(X, N)                                                                                 \
  API void CSharp_RALTERIX_##X##_##N(P p, P v) { DO(on_view(as<Op>(p), M_##N, v, false)); }         \
  API void CSharp_RALTERIX_##X##_Explicit##N(P p, P v) { DO(on_view(as<Op>(p), M_##N, v, true)); }
#define MODEL_CB(X, N)                                                                                \
  API void CSharp_RALTERIX_##X##_##N(P p) { DO(on_model(as<Op>(p), M_##N, false)); }                \
  API void CSharp_RALTERIX_##X##_Explicit##N(P p) { DO(on_model(as<Op>(p), M_##N, true)); }
#define POINTER_INPUTS(X) INPUT(X, OnMouseDown) INPUT(X, OnMouseUp) INPUT(X, OnMouseMove) \
  INPUT(X, OnTouchDown) INPUT(X, OnTouchUp) INPUT(X, OnTouchMove) VIEW_CB(X, OnViewAttached)

OP_CLASS(Operator, T_Operator, nullptr)
OP_CLASS(NavigationCubeOperator, T_NavigationCubeOperator, nav_slots)
OP_CLASS(AxisTriadOperator, T_AxisTriadOperator, triad_slots)
POINTER_INPUTS(Operator)
POINTER_INPUTS(NavigationCubeOperator)
POINTER_INPUTS(AxisTriadOperator)
INPUT(Operator, OnMouseWheel) INPUT(Operator, OnMouseEnter) INPUT(Operator, OnMouseLeave)
INPUT(Operator, OnKeyDown) INPUT(Operator, OnKeyUp) INPUT(Operator, OnTimerTick)
INPUT(Operator, IsMouseTriggered)
VIEW_CB(Operator, OnViewDetached) VIEW_CB(NavigationCubeOperator, OnViewDetached)
MODEL_CB(Operator, OnModelAttached) MODEL_CB(Operator, OnModelDetached)
MODEL_CB(NavigationCubeOperator, OnModelAttached)

API int CSharp_RALTERIX_Operator_OnTextInput(P p, const char *s) { RET(text_input(as<Op>(p), s, false)); }
API int CSharp_RALTERIX_Operator_ExplicitOnTextInput(P p, const char *s) { RET(text_input(as<Op>(p), s, true)); }
API int CSharp_RALTERIX_Operator_ObjectType(P p) { RET(object_type(as<Op>(p), false)); }
API int CSharp_RALTERIX_Operator_ExplicitObjectType(P p) { RET(object_type(as<Op>(p), true)); }
API void CSharp_RALTERIX_Operator_Assign(P p, P that) { DO(assign(as<Op>(p), as<Op>(that), false)); }
API void CSharp_RALTERIX_Operator_ExplicitAssign(P p, P that) { DO(assign(as<Op>(p), as<Op>(that), true)); }
API int CSharp_RALTERIX_Operator_Equals(P p, P that) { RET(equals(as<Op>(p), obj_or_null(that), false)); }
API int CSharp_RALTERIX_Operator_ExplicitEquals(P p, P that) { RET(equals(as<Op>(p), obj_or_null(that), true)); }
API void CSharp_RALTERIX_Operator_SetMouseTrigger(P p, uint32_t *b) { DO(as<Op>(p)->buttons = *b); }
API void CSharp_RALTERIX_Operator_GetMouseTrigger(P p, uint32_t *b) { *b = 0; DO(*b = as<Op>(p)->buttons); }
API void CSharp_RALTERIX_Operator_SetModifierTrigger(P p, uint32_t *m) { DO(as<Op>(p)->modifiers = *m); }
API void CSharp_RALTERIX_Operator_GetModifierTrigger(P p, uint32_t *m) { *m = 0; DO(*m = as<Op>(p)->modifiers); }
API P CSharp_RALTERIX_Operator_emptySharedPtr() { RET(out(new OpHolder(nullptr, true))); }
API void CSharp_RALTERIX_Operator_deleteSharedPtr(P h) { DO(delete holder(h)); }
API P CSharp_RALTERIX_Operator_sharedPtrGet(P h) { RET(raw(holder(h)->p.get())); }
API void CSharp_RALTERIX_Operator_rentalPtrSet(P dst, P src) { DO(op_holder(dst)->set(holder(src)->p)); }
API P CSharp_RALTERIX_Operator_GetAttachedView(P p) {
  RET(nh([&]() -> O { auto v = as<Op>(p)->view.lock(); return v && v->alive ? v : nullptr; }()));
}

// ---- the operator stacks of a view (OperatorControl, View.SetOperator(s))
static int prio(int p) {
  if (p < 0 || p > 2) fail(E_InvalidSpecification, "no such operator priority");
  return p;
}
static bool on_ctl(OpCtl *c, Op *op) {
  for (auto &s : c->stacks)
    for (auto &o : s) if (o.get() == op) return true;
  return false;
}
static std::vector<OpP> all_ops(OpCtl *c, int only = -1) {  // highest priority first, top first
  std::vector<OpP> v;
  for (int pr = 2; pr >= 0; pr--)
    if (only < 0 || only == pr) v.insert(v.end(), c->stacks[pr].rbegin(), c->stacks[pr].rend());
  return v;
}
static int top_prio(OpCtl *c) {  // the highest priority that holds an operator, or -1
  for (int pr = 2; pr >= 0; pr--) if (!c->stacks[pr].empty()) return pr;
  return -1;
}
// Operators taken off the stacks: those no longer on the view lose it and hear OnViewDetached,
// then the library lets go of them (after the callback, so the managed instance is still cached).
static void released(OpCtl *c, const std::vector<OpP> &gone) {
  auto v = live_view(c);
  std::vector<Op *> told;
  for (auto &op : gone) {
    if (on_ctl(c, op.get()) || std::count(told.begin(), told.end(), op.get())) continue;
    told.push_back(op.get());
    if (op->view.lock() == v) op->view.reset();
    on_view(op.get(), M_OnViewDetached, raw(v.get()), false);
  }
  for (auto &op : gone) hold(op.get(), -1);
}
// Adds operators (first one on top) at a priority, replacing what was there when asked.
static void added(OpCtl *c, int pr, const std::vector<OpP> &ops, bool replace) {
  auto v = live_view(c);
  std::vector<OpP> gone;
  if (replace) gone.swap(c->stacks[pr]);
  for (auto &op : ops) { hold(op.get(), 1); op->cached = true; }
  c->stacks[pr].insert(c->stacks[pr].end(), ops.rbegin(), ops.rend());
  released(c, gone);
  for (auto &op : ops) {
    if (std::count(gone.begin(), gone.end(), op)) continue;
    op->view = v;
    on_view(op.get(), M_OnViewAttached, raw(v.get()), false);
  }
}
static bool remove_top(OpCtl *c, int pr, P out_holder = nullptr) {
  if (pr < 0 || c->stacks[pr].empty()) return false;
  OpP op = c->stacks[pr].back();
  if (out_holder) op_holder(out_holder)->set(op);
  c->stacks[pr].pop_back();
  released(c, {op});
  return true;
}
static void remove_all(OpCtl *c, int pr) {
  std::vector<OpP> gone = all_ops(c, pr);
  for (int i = 0; i < 3; i++) if (pr < 0 || pr == i) c->stacks[i].clear();
  released(c, gone);
}
static bool show_top(OpCtl *c, int pr, P out_holder) {
  if (pr < 0 || c->stacks[pr].empty()) return false;
  op_holder(out_holder)->set(c->stacks[pr].back());
  return true;
}
static bool show(OpCtl *c, int pr, P *outp) {
  *outp = nullptr;
  std::vector<P> v;
  for (auto &op : all_ops(c, pr)) v.push_back(out(new OpHolder(op, true)));
  if (v.empty()) return false;
  *outp = arr_out(v);
  return true;
}
static std::vector<OpP> ops_in(P *ptrs, int n) {
  std::vector<OpP> v;
  for (int i = 0; i < n; i++) v.push_back(op_in(ptrs[i]));
  return v;
}
static OpCtl *ctl_of(P view) { return state<OpCtl>(as<View>(view), "operators").get(); }

void ops_model_changed(View *v, bool attached) {
  auto it = v->ext.find("operators");
  if (it == v->ext.end()) return;
  for (auto &op : all_ops(static_cast<OpCtl *>(it->second.get())))
    on_model(op.get(), attached ? M_OnModelAttached : M_OnModelDetached, false);
}

API P CSharp_RALTERIX_View_GetOperatorControl(P v) { RET(nh(state<OpCtl>(as<View>(v), "operators"))); }
API void CSharp_RALTERIX_View_SetOperator(P v, P h) { DO(added(ctl_of(v), 1, {op_in(h)}, true)); }
API void CSharp_RALTERIX_View_SetOperators(P v, P *hs, int n) { DO(added(ctl_of(v), 1, ops_in(hs, n), true)); }
API P CSharp_RALTERIX_OperatorControl_OperatorControl_0(P v) { RET(nh(state<OpCtl>(as<View>(v), "operators"))); }
API P CSharp_RALTERIX_OperatorControl_OperatorControl_1(P that) { RET(nh(copy_of(as<OpCtl>(that)))); }
DELETE_ENTRY(OperatorControl)
OBJECT_TYPE_ENTRY(OperatorControl)
API uint64_t CSharp_RALTERIX_OperatorControl_GetCount_0(P c) { RET((uint64_t)all_ops(ctl(c)).size()); }
API uint64_t CSharp_RALTERIX_OperatorControl_GetCount_1(P c, int pr) { RET((uint64_t)ctl(c)->stacks[prio(pr)].size()); }
API void CSharp_RALTERIX_OperatorControl_Push_0(P c, P h, int pr) { DO(added(ctl(c), prio(pr), {op_in(h)}, false)); }
API void CSharp_RALTERIX_OperatorControl_Push_1(P c, P h) { DO(added(ctl(c), 1, {op_in(h)}, false)); }
API void CSharp_RALTERIX_OperatorControl_Set_0_0(P c, P h, int pr) { DO(added(ctl(c), prio(pr), {op_in(h)}, true)); }
API void CSharp_RALTERIX_OperatorControl_Set_0_1(P c, P h) { DO(added(ctl(c), 1, {op_in(h)}, true)); }
API void CSharp_RALTERIX_OperatorControl_Set_1_0(P c, P *hs, int n, int pr) { DO(added(ctl(c), prio(pr), ops_in(hs, n), true)); }
API void CSharp_RALTERIX_OperatorControl_Set_1_1(P c, P *hs, int n) { DO(added(ctl(c), 1, ops_in(hs, n), true)); }
API int CSharp_RALTERIX_OperatorControl_Pop_0_0(P c, int pr) { RET(remove_top(ctl(c), prio(pr))); }
API int CSharp_RALTERIX_OperatorControl_Pop_0_1(P c) { RET(remove_top(ctl(c), top_prio(ctl(c)))); }
API int CSharp_RALTERIX_OperatorControl_Pop_1(P c, P h) { RET(remove_top(ctl(c), top_prio(ctl(c)), h)); }
API int CSharp_RALTERIX_OperatorControl_Pop_2(P c, int pr, P h) { RET(remove_top(ctl(c), prio(pr), h)); }
API void CSharp_RALTERIX_OperatorControl_UnsetTop_0(P c, int pr) { DO(remove_top(ctl(c), prio(pr))); }
API void CSharp_RALTERIX_OperatorControl_UnsetTop_1(P c) { DO(remove_top(ctl(c), top_prio(ctl(c)))); }
API void CSharp_RALTERIX_OperatorControl_UnsetEverything_0(P c, int pr) { DO(remove_all(ctl(c), prio(pr))); }
API void CSharp_RALTERIX_OperatorControl_UnsetEverything_1(P c) { DO(remove_all(ctl(c), -1)); }
API int CSharp_RALTERIX_OperatorControl_ShowTop_0(P c, P h) { RET(show_top(ctl(c), top_prio(ctl(c)), h)); }
API int CSharp_RALTERIX_OperatorControl_ShowTop_1(P c, int pr, P h) { RET(show_top(ctl(c), prio(pr), h)); }
API int CSharp_RALTERIX_OperatorControl_Show_0(P c, P *outp) { *outp = nullptr; RET(show(ctl(c), -1, outp)); }
API int CSharp_RALTERIX_OperatorControl_Show_1(P c, int pr, P *outp) { *outp = nullptr; RET(show(ctl(c), prio(pr), outp)); }

API void CSharp_RALTERIX_Operator_DetachView(P p) {
  DO({
    Op *op = as<Op>(p);
    auto v = op->view.lock();
    if (!v) return;
    auto it = v->ext.find("operators");
    if (it == v->ext.end()) return;
    auto c = static_cast<OpCtl *>(it->second.get());
    std::vector<OpP> gone;
    for (auto &s : c->stacks)
      for (size_t i = s.size(); i-- > 0;)
        if (s[i].get() == op) { gone.push_back(s[i]); s.erase(s.begin() + i); }
    op->view.reset();
    if (gone.empty()) return;
    on_view(op, M_OnViewDetached, raw(v.get()), false);
    for (auto &o : gone) hold(o.get(), -1);
  });
}

// ---- navigation cube operator
static Op *nav(P p) {
  Op *op = as<Op>(p);
  if (op->t != T_NavigationCubeOperator) fail(E_InvalidObject, "not a navigation cube operator");
  return op;
}
API void CSharp_RALTERIX_NavigationCubeOperator_SetTransitionTime(P p, double t) { DO(nav(p)->transition = t); }
API double CSharp_RALTERIX_NavigationCubeOperator_GetTransitionTime(P p) { RET(nav(p)->transition); }
API void CSharp_RALTERIX_NavigationCubeOperator_SetReferenceSegment_0(P p, P path) {
  DO(nav(p)->segments = {sh<KeyPathObj>(path)});
}
API void CSharp_RALTERIX_NavigationCubeOperator_SetReferenceSegment_1(P p, P *paths, int n) {
  DO(nav(p)->segments = objs_in<KeyPathObj>(paths, n));
}
API void CSharp_RALTERIX_NavigationCubeOperator_ShowReferenceSegment(P p, P *outp) {
  *outp = nullptr;
  DO(*outp = handles_out(nav(p)->segments));
}

// ---- navigation cube control and axis triad control: state per view
API P CSharp_RALTERIX_View_GetNavigationCubeControl(P v) { RET(nh(state<Cube>(as<View>(v), "navcube"))); }
API P CSharp_RALTERIX_View_GetAxisTriadControl(P v) { RET(nh(state<Triad>(as<View>(v), "axistriad"))); }
API P CSharp_RALTERIX_NavigationCubeControl_NavigationCubeControl_0(P v) { RET(nh(state<Cube>(as<View>(v), "navcube"))); }
API P CSharp_RALTERIX_NavigationCubeControl_NavigationCubeControl_1(P that) { RET(nh(copy_of(as<Cube>(that)))); }
DELETE_ENTRY(NavigationCubeControl)
OBJECT_TYPE_ENTRY(NavigationCubeControl)
#define CUBE_FLAG(Name, field)                                                                    \
  API void CSharp_RALTERIX_NavigationCubeControl_Set##Name(P c, int on) { DO(cube(c)->field = on != 0); } \
  API int CSharp_RALTERIX_NavigationCubeControl_Get##Name(P c) { RET(cube(c)->field); }
CUBE_FLAG(Visibility, visible)
CUBE_FLAG(TextVisibility, text_visible)
CUBE_FLAG(Interactivity, interactive)
API void CSharp_RALTERIX_NavigationCubeControl_SetSize(P c, float s) { DO(cube(c)->size = s); }
API float CSharp_RALTERIX_NavigationCubeControl_GetSize(P c) { RET(cube(c)->size); }
API void CSharp_RALTERIX_NavigationCubeControl_SetMaterialPalette(P c, const char *s) { DO(cube(c)->palette = s ? s : ""); }
API void CSharp_RALTERIX_NavigationCubeControl_GetMaterialPalette(P c, P *s) { *s = nullptr; DO(set_str(s, cube(c)->palette)); }
API void CSharp_RALTERIX_NavigationCubeControl_SetPosition(P c, Rect *r) { DO(cube(c)->position = *r); }
API void CSharp_RALTERIX_NavigationCubeControl_GetPosition(P c, Rect *r) { DO(*r = cube(c)->position); }
API void CSharp_RALTERIX_NavigationCubeControl_SetPositionOffsets(P c, int *o) { DO(std::copy(o, o + 4, cube(c)->offsets)); }
API void CSharp_RALTERIX_NavigationCubeControl_GetPositionOffsets(P c, int *o) { DO(std::copy(cube(c)->offsets, cube(c)->offsets + 4, o)); }
static void set_location(P c, int loc, Rect *r, int *o) {
  if (loc < 0 || loc > 4) fail(E_InvalidSpecification, "no such cube location");
  Cube *s = cube(c);
  s->location = loc;
  if (r) s->position = *r;
  if (o) std::copy(o, o + 4, s->offsets);
}
API void CSharp_RALTERIX_NavigationCubeControl_SetLocation_0(P c, int loc, Rect *r, int *o) { DO(set_location(c, loc, r, o)); }
API void CSharp_RALTERIX_NavigationCubeControl_SetLocation_1(P c, int loc, Rect *r) { DO(set_location(c, loc, r, nullptr)); }
API void CSharp_RALTERIX_NavigationCubeControl_SetLocation_2(P c, int loc) { DO(set_location(c, loc, nullptr, nullptr)); }
API int CSharp_RALTERIX_NavigationCubeControl_GetLocation(P c) { RET(cube(c)->location); }
API P CSharp_RALTERIX_NavigationCubeControl_GetSegmentKey(P c) { RET(key_out(T_SegmentKey, live_view(cube(c)).get(), "navigation cube")); }

// Face texts in the order back, top, left, front, bottom, right.
static void set_text(P c, const char **t, P attrs, const char **fonts, int n, bool with_fonts) {
  Cube *s = cube(c);
  for (int i = 0; i < 6; i++) s->text[i] = t[i] ? t[i] : "";
  Obj *a = obj_or_null(attrs);
  s->attrs = a ? copy_of(a) : nullptr;
  if (with_fonts) {
    s->fonts.clear();
    for (int i = 0; i < n; i++) s->fonts.push_back(fonts[i] ? fonts[i] : "");
  }
  s->has_text = true;
}
#define SIX_IN const char *t0, const char *t1, const char *t2, const char *t3, const char *t4, const char *t5
#define SIX_ARR const char *t[6] = {t0, t1, t2, t3, t4, t5}
API void CSharp_RALTERIX_NavigationCubeControl_SetText_0(P c, SIX_IN, P a, const char **f, int n) { SIX_ARR; DO(set_text(c, t, a, f, n, true)); }
API void CSharp_RALTERIX_NavigationCubeControl_SetText_1(P c, SIX_IN, P a) { SIX_ARR; DO(set_text(c, t, a, nullptr, 0, false)); }
API void CSharp_RALTERIX_NavigationCubeControl_SetMaterialPaletteAndText_0(P c, const char *pal, SIX_IN, P a, const char **f, int n) {
  SIX_ARR;
  DO(set_text(c, t, a, f, n, true); cube(c)->palette = pal ? pal : "");
}
API void CSharp_RALTERIX_NavigationCubeControl_SetMaterialPaletteAndText_1(P c, const char *pal, SIX_IN, P a) {
  SIX_ARR;
  DO(set_text(c, t, a, nullptr, 0, false); cube(c)->palette = pal ? pal : "");
}
API int CSharp_RALTERIX_NavigationCubeControl_GetText(P c, P *t0, P *t1, P *t2, P *t3, P *t4, P *t5, P attrs, P *fonts) {
  P *t[6] = {t0, t1, t2, t3, t4, t5};
  for (auto p : t) *p = nullptr;
  *fonts = nullptr;
  RET([&]() {
    Cube *s = cube(c);
    put(attrs, s->attrs ? copy_of(s->attrs.get()) : std::make_shared<Kit>(T_TextAttributeKit));
    for (int i = 0; i < 6; i++) set_str(t[i], s->text[i]);
    std::vector<char *> f;
    for (auto &x : s->fonts) f.push_back(str_out(x));
    *fonts = arr_out(f);
    return s->has_text;
  }());
}

// ---- OperatorUtility: arcball math
struct Util : Obj {
  int type() const override { return T_OperatorUtility; }
  O clone() const override { return std::make_shared<Util>(); }
};
API P CSharp_RALTERIX_OperatorUtility_OperatorUtility_0() { RET(nh(std::make_shared<Util>())); }
API P CSharp_RALTERIX_OperatorUtility_OperatorUtility_1(P that) { RET(nh(copy_of(as<Util>(that)))); }
DELETE_ENTRY(OperatorUtility)
// A window point inside the unit circle lies on the sphere z = sqrt(1 - x² - y²); one outside is
// pulled onto the circle's edge (z = 0).
API void CSharp_RALTERIX_OperatorUtility_ScreenToSphereMousePoint(Vec3 *pt, Vec3 *v) {
  DO({
    float x = pt->x, y = pt->y, d2 = x * x + y * y;
    if (d2 <= 1) *v = Vec3{x, y, std::sqrt(1 - d2)};
    else *v = Vec3{x / std::sqrt(d2), y / std::sqrt(d2), 0};
  });
}
// The angle in degrees of the axis projected onto the plane (XY: from x towards y, YZ: from y
// towards z, XZ: from x towards z).
API float CSharp_RALTERIX_OperatorUtility_CalculateAngleOrbitOnPlane(Vec3 *a, int plane) {
  RET([&]() -> float {
    float u = plane == 1 ? a->y : a->x, w = plane == 0 ? a->y : a->z;
    if (plane < 0 || plane > 2) fail(E_InvalidSpecification, "no such plane");
    if (u == 0 && w == 0) return 0.0f;
    return (float)(std::atan2(w, u) * 180.0 / 3.14159265358979323846);
  }());
}
