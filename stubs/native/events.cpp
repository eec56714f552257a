// Part of the stand-in for the native library ralterix_sprk: events as value objects (the sprk
// event classes and the core Event entries), with their class ids and director callbacks.
#include "common.h"

// A class id is the address of the registry entry for the class name: distinct and stable.
static P class_id(const std::string &name) {
  static std::map<std::string, char> ids;
  return &ids[name];
}

typedef void (*DtorFn)(P);
typedef int (*NameFn)(P, int, char *);
typedef P (*CloneFn)(P);
typedef int (*DropFn)(P, P);
typedef P (*FreshenFn)(P);

// The data an event carries; entities are shared, path and options are values.
struct Fields {
  O view, canvas, layout, model, path, options, filter, capture;
  uint64_t layer = 0;
  int action = 0;
  bool operator==(const Fields &o) const {
    return view == o.view && canvas == o.canvas && layout == o.layout && model == o.model &&
           filter == o.filter && capture == o.capture && layer == o.layer && action == o.action &&
           same(path.get(), o.path.get()) && same(options.get(), o.options.get());
  }
};

struct EventObj : Obj {
  std::string cls;
  Fields f;
  // Director state of a user-derived wrapper: its pointer and the delegates it registered.
  P self = nullptr;
  DtorFn dtor = nullptr;
  NameFn name_fn = nullptr;
  CloneFn clone_fn = nullptr;
  DropFn drop_fn = nullptr;
  FreshenFn freshen_fn = nullptr;
  bool cached = false;  // the managed side cached its wrapper (a clone handed over by a Clone delegate)
  int busy = 0;         // a delegate of this event is running: plain entries run the own version
  explicit EventObj(std::string c) : cls(std::move(c)) {}
  int type() const override { return T_Event; }
  O clone() const override {
    auto e = std::make_shared<EventObj>(cls);
    e->f = f;
    if (f.path) e->f.path = f.path->clone();
    if (f.options) e->f.options = f.options->clone();
    return e;
  }
  bool director(const void *fn) const { return fn && cached && !busy; }
  ~EventObj() override {
    if (dtor) dtor(self);
  }
};
typedef std::shared_ptr<EventObj> EP;

struct Busy {
  EP e;
  explicit Busy(EventObj *x) : e(sh<EventObj>(x)) { e->busy++; }
  ~Busy() { e->busy--; }
};

static EP make(const std::string &cls) {
  auto e = std::make_shared<EventObj>(cls);
  if (cls.compare(0, 9, "Component") == 0) e->f.path = std::make_shared<PathObj>();
  if (cls == "ComponentHighlightEvent") e->f.options = std::make_shared<Kit>(T_HighlightOptionsKit);
  return e;
}
// A new event of class cls whose fields fill() sets.
static P make_with(const char *cls, const std::function<void(Fields &)> &fill) {
  EP e = make(cls);
  fill(e->f);
  return nh(e);
}
static EventObj *ev(P p) { return as<EventObj>(p); }
static EventObj *ev(P p, const char *cls) {
  EventObj *e = ev(p);
  if (e->cls != cls) fail(E_InvalidObject, "not a " + std::string(cls));
  return e;
}
template <class T> static O ent(P v) { return obj_or_null(v) ? O(sh<T>(v)) : nullptr; }
template <class T> static O val(P v) { return obj_or_null(v) ? as<T>(v)->clone() : nullptr; }
// A new event of class cls made from an event of that class; another class raises an error.
static P convert(P p, const char *cls) {
  EventObj *e = ev(p);
  if (e->cls != cls) fail(E_InvalidSpecification, "cannot convert " + e->cls + " to " + cls);
  return nh(e->clone());
}

// ---- the virtual methods: own versions, and the plain entries that reach a stored delegate
static std::string class_name(EventObj *e, bool expl) {
  if (!expl && e->director((void *)e->name_fn)) {
    Busy b(e);
    std::vector<char> buf(4096);
    int n = e->name_fn(e->self, (int)buf.size(), buf.data());
    return std::string(buf.data(), std::max(0, std::min(n, (int)buf.size())));
  }
  return e->cls;
}
static P clone_event(EventObj *e, bool expl) {
  if (!expl && e->director((void *)e->clone_fn)) {
    Busy b(e);
    P r = e->clone_fn(e->self);
    if (EventObj *c = dynamic_cast<EventObj *>(obj_or_null(r))) c->cached = true;
    return r;
  }
  return nh(e->clone());
}
// Own Drop: this queued event is dropped in favour of an identical one of its class.
static bool drop_event(EventObj *e, P other, bool expl) {
  if (!expl && e->director((void *)e->drop_fn)) {
    Busy b(e);
    return e->drop_fn(e->self, other) != 0;
  }
  EventObj *o = dynamic_cast<EventObj *>(obj_or_null(other));
  return o && o->cls == e->cls && o->f == e->f;
}
// Own Freshen: a key from the class and the entity the event is about.
static P freshen_event(EventObj *e, bool expl) {
  if (!expl && e->director((void *)e->freshen_fn)) {
    Busy b(e);
    return e->freshen_fn(e->self);
  }
  const Fields &f = e->f;
  O subject = f.view ? f.view : f.canvas ? f.canvas : f.layout ? f.layout : f.model ? f.model
            : f.filter ? f.filter : f.capture;
  return (P)((uintptr_t)class_id(e->cls) ^ (uintptr_t)subject.get());
}
// A constructor that failed leaves a null pointer, which its registration then skips.
static void register_cb(P p, P dtor, P name, P clone, P drop, P freshen) {
  if (!p) return;
  EventObj *e = ev(p);
  e->self = p;
  e->dtor = (DtorFn)dtor;
  e->name_fn = (NameFn)name;
  e->clone_fn = (CloneFn)clone;
  e->drop_fn = (DropFn)drop;
  e->freshen_fn = (FreshenFn)freshen;
}

// ---- the core Event (stubs/core/Event.cs)
API P CSharp_Event_Event(const char *cls) { RET(nh(make(cls ? cls : "Event"))); }
API void CSharp_Event_delete(P p) { DO(delete (Base *)p); }
API P CSharp_Event_GetClassID(P p) { RET(class_id(ev(p)->cls)); }
API void CSharp_Event_ClassName(P p, P *outp) { DO(set_str(outp, class_name(ev(p), false))); }
API P CSharp_Event_Clone(P p) { RET(clone_event(ev(p), false)); }
API int CSharp_Event_Drop(P p, P other) { RET(drop_event(ev(p), other, false)); }
API P CSharp_Event_Freshen(P p) { RET(freshen_event(ev(p), false)); }

// ---- what every sprk event class has
#define EVENT_COMMON(X)                                                                              \
  DELETE_ENTRY(X)                                                                                    \
  API P CSharp_RALTERIX_##X##_nondirector_classid() { RET(class_id(#X)); }                           \
  API P CSharp_RALTERIX_##X##_##X##_0() { RET(nh(make(#X))); }                                       \
  API P CSharp_RALTERIX_##X##_##X##_2(P e) { RET(convert(e, #X)); }                                  \
  API P CSharp_RALTERIX_##X##_##X##_3(P that) { RET(nh(ev(that, #X)->clone())); }                    \
  API void CSharp_RALTERIX_##X##_ClassName(P p, P *o) {                                              \
    DO(set_str(o, class_name(ev(p, #X), false)));                                                    \
  }                                                                                                  \
  API void CSharp_RALTERIX_##X##_ExplicitClassName(P p, P *o) {                                      \
    DO(set_str(o, class_name(ev(p, #X), true)));                                                     \
  }                                                                                                  \
  API P CSharp_RALTERIX_##X##_Clone(P p) { RET(clone_event(ev(p, #X), false)); }                    \
  API P CSharp_RALTERIX_##X##_ExplicitClone(P p) { RET(clone_event(ev(p, #X), true)); }              \
  API int CSharp_RALTERIX_##X##_Drop(P p, P o) { RET(drop_event(ev(p, #X), o, false)); }             \
  API int CSharp_RALTERIX_##X##_ExplicitDrop(P p, P o) { RET(drop_event(ev(p, #X), o, true)); }      \
  API P CSharp_RALTERIX_##X##_Freshen(P p) { RET(freshen_event(ev(p, #X), false)); }                 \
  API P CSharp_RALTERIX_##X##_ExplicitFreshen(P p) { RET(freshen_event(ev(p, #X), true)); }
// Slots d0..d3 are ClassName, Clone, Drop, Freshen, except for CameraChangedEvent (below).
#define EVENT_CALLBACKS(X)                                                                           \
  API void CSharp_RALTERIX_##X##_RegisterCallbacks(P p, P dt, P d0, P d1, P d2, P d3) {              \
    DO(register_cb(p, dt, d0, d1, d2, d3));                                                          \
  }
// Field accessors: an entity is shared, a value (path, options) is copied; getters fill the target.
#define ENT_FIELD(X, F, T)                                                                           \
  API void CSharp_RALTERIX_##X##_##F##_set(P p, P v) { DO(ev(p, #X)->f.F = ent<T>(v)); }             \
  API void CSharp_RALTERIX_##X##_##F##_get(P p, P t) { DO(put(t, ev(p, #X)->f.F)); }
#define VAL_FIELD(X, F, T)                                                                           \
  API void CSharp_RALTERIX_##X##_##F##_set(P p, P v) { DO(ev(p, #X)->f.F = val<T>(v)); }             \
  API void CSharp_RALTERIX_##X##_##F##_get(P p, P t) {                                               \
    DO(EventObj *e = ev(p, #X); put(t, e->f.F ? e->f.F->clone() : nullptr));                         \
  }
#define SCALAR_FIELD(X, F, T)                                                                        \
  API void CSharp_RALTERIX_##X##_##F##_set(P p, T v) { DO(ev(p, #X)->f.F = v); }                     \
  API T CSharp_RALTERIX_##X##_##F##_get(P p) { RET((T)ev(p, #X)->f.F); }

EVENT_COMMON(CameraChangedEvent)
API void CSharp_RALTERIX_CameraChangedEvent_RegisterCallbacks(P p, P dt, P drop, P freshen, P name, P clone) {
  DO(register_cb(p, dt, name, clone, drop, freshen));
}
ENT_FIELD(CameraChangedEvent, view, View)
API P CSharp_RALTERIX_CameraChangedEvent_CameraChangedEvent_1(P v) {
  RET(make_with("CameraChangedEvent", [&](Fields &f) { f.view = ent<View>(v); }));
}

EVENT_COMMON(SmoothTransitionCompleteEvent)
EVENT_CALLBACKS(SmoothTransitionCompleteEvent)
ENT_FIELD(SmoothTransitionCompleteEvent, view, View)
API P CSharp_RALTERIX_SmoothTransitionCompleteEvent_SmoothTransitionCompleteEvent_1(P v) {
  RET(make_with("SmoothTransitionCompleteEvent", [&](Fields &f) { f.view = ent<View>(v); }));
}

EVENT_COMMON(CanvasDeletedEvent)
EVENT_CALLBACKS(CanvasDeletedEvent)
ENT_FIELD(CanvasDeletedEvent, canvas, Canvas)
API P CSharp_RALTERIX_CanvasDeletedEvent_CanvasDeletedEvent_1(P c) {
  RET(make_with("CanvasDeletedEvent", [&](Fields &f) { f.canvas = ent<Canvas>(c); }));
}

EVENT_COMMON(LayoutDeletedEvent)
EVENT_CALLBACKS(LayoutDeletedEvent)
ENT_FIELD(LayoutDeletedEvent, layout, Layout)
API P CSharp_RALTERIX_LayoutDeletedEvent_LayoutDeletedEvent_1(P l) {
  RET(make_with("LayoutDeletedEvent", [&](Fields &f) { f.layout = ent<Layout>(l); }));
}

EVENT_COMMON(LayoutDetachedEvent)
EVENT_CALLBACKS(LayoutDetachedEvent)
ENT_FIELD(LayoutDetachedEvent, canvas, Canvas)
ENT_FIELD(LayoutDetachedEvent, layout, Layout)
API P CSharp_RALTERIX_LayoutDetachedEvent_LayoutDetachedEvent_1(P c, P l) {
  RET(make_with("LayoutDetachedEvent", [&](Fields &f) {
    f.canvas = ent<Canvas>(c);
    f.layout = ent<Layout>(l);
  }));
}

EVENT_COMMON(ModelDeletedEvent)
EVENT_CALLBACKS(ModelDeletedEvent)
ENT_FIELD(ModelDeletedEvent, model, Model)
API P CSharp_RALTERIX_ModelDeletedEvent_ModelDeletedEvent_1(P m) {
  RET(make_with("ModelDeletedEvent", [&](Fields &f) { f.model = ent<Model>(m); }));
}

EVENT_COMMON(ModelDetachedEvent)
EVENT_CALLBACKS(ModelDetachedEvent)
ENT_FIELD(ModelDetachedEvent, view, View)
ENT_FIELD(ModelDetachedEvent, model, Model)
API P CSharp_RALTERIX_ModelDetachedEvent_ModelDetachedEvent_1(P v, P m) {
  RET(make_with("ModelDetachedEvent", [&](Fields &f) {
    f.view = ent<View>(v);
    f.model = ent<Model>(m);
  }));
}

// ComponentHighlightEvent(action, canvas[, layer[, path[, options]]])
EVENT_COMMON(ComponentHighlightEvent)
EVENT_CALLBACKS(ComponentHighlightEvent)
SCALAR_FIELD(ComponentHighlightEvent, action, int)
ENT_FIELD(ComponentHighlightEvent, canvas, Canvas)
SCALAR_FIELD(ComponentHighlightEvent, layer, uint64_t)
VAL_FIELD(ComponentHighlightEvent, path, PathObj)
VAL_FIELD(ComponentHighlightEvent, options, Kit)
static P highlight_event(int action, P canvas, uint64_t layer, P path, P options) {
  EP e = make("ComponentHighlightEvent");
  e->f.action = action;
  e->f.canvas = ent<Canvas>(canvas);
  e->f.layer = layer;
  if (path) e->f.path = val<PathObj>(path);
  if (options) e->f.options = val<Kit>(options);
  return nh(e);
}
API P CSharp_RALTERIX_ComponentHighlightEvent_ComponentHighlightEvent_1_0(int a, P c, uint64_t l, P p, P o) {
  RET(highlight_event(a, c, l, p, o));
}
API P CSharp_RALTERIX_ComponentHighlightEvent_ComponentHighlightEvent_1_1(int a, P c, uint64_t l, P p) {
  RET(highlight_event(a, c, l, p, nullptr));
}
API P CSharp_RALTERIX_ComponentHighlightEvent_ComponentHighlightEvent_1_2(int a, P c, uint64_t l) {
  RET(highlight_event(a, c, l, nullptr, nullptr));
}
API P CSharp_RALTERIX_ComponentHighlightEvent_ComponentHighlightEvent_1_3(int a, P c) {
  RET(highlight_event(a, c, 0, nullptr, nullptr));
}

// ComponentIsolatedEvent, ComponentShownEvent, ComponentResetEvent: (path, canvas[, layer])
#define PATH_EVENT(X)                                                                                \
  EVENT_COMMON(X)                                                                                    \
  EVENT_CALLBACKS(X)                                                                                 \
  VAL_FIELD(X, path, PathObj)                                                                        \
  ENT_FIELD(X, canvas, Canvas)                                                                       \
  SCALAR_FIELD(X, layer, uint64_t)                                                                   \
  API P CSharp_RALTERIX_##X##_##X##_1_0(P p, P c, uint64_t l) {                                      \
    RET(make_with(#X, [&](Fields &f) {                                                               \
      if (p) f.path = val<PathObj>(p);                                                               \
      f.canvas = ent<Canvas>(c);                                                                     \
      f.layer = l;                                                                                   \
    }));                                                                                             \
  }                                                                                                  \
  API P CSharp_RALTERIX_##X##_##X##_1_1(P p, P c) { return CSharp_RALTERIX_##X##_##X##_1_0(p, c, 0); }
PATH_EVENT(ComponentIsolatedEvent)
PATH_EVENT(ComponentShownEvent)
PATH_EVENT(ComponentResetEvent)

EVENT_COMMON(FilterActivationEvent)
EVENT_CALLBACKS(FilterActivationEvent)
ENT_FIELD(FilterActivationEvent, filter, Component)
SCALAR_FIELD(FilterActivationEvent, action, int)
ENT_FIELD(FilterActivationEvent, view, View)
API P CSharp_RALTERIX_FilterActivationEvent_FilterActivationEvent_1(P flt, int a, P v) {
  RET(make_with("FilterActivationEvent", [&](Fields &f) {
    f.filter = ent<Component>(flt);
    f.action = a;
    f.view = ent<View>(v);
  }));
}

EVENT_COMMON(CaptureActivationEvent)
EVENT_CALLBACKS(CaptureActivationEvent)
ENT_FIELD(CaptureActivationEvent, capture, Component)
ENT_FIELD(CaptureActivationEvent, view, View)
API P CSharp_RALTERIX_CaptureActivationEvent_CaptureActivationEvent_1(P cap, P v) {
  RET(make_with("CaptureActivationEvent", [&](Fields &f) {
    f.capture = ent<Component>(cap);
    f.view = ent<View>(v);
  }));
}

// The three classes that only the cast table names: a plain event of their own class.
API P CSharp_RALTERIX_ComponentHiddenEvent_ComponentHiddenEvent_0() { RET(nh(make("ComponentHiddenEvent"))); }
API P CSharp_RALTERIX_ViewDeletedEvent_ViewDeletedEvent_0() { RET(nh(make("ViewDeletedEvent"))); }
API P CSharp_RALTERIX_ViewDetachedEvent_ViewDetachedEvent_0() { RET(nh(make("ViewDetachedEvent"))); }
