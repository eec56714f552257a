// Stand-in for the native renderer library ralterix_sprk: errors, handles, strings, and the few
// entries that the core stand-in (stubs/core) calls.
#include "common.h"

typedef void (*ExceptionCallback)(const char *, int);
static ExceptionCallback g_exception_callbacks[8];

std::recursive_mutex &big_lock() {
  static std::recursive_mutex m;
  return m;
}

void fail(int slot, const std::string &msg) { throw Fail{slot, msg}; }

void raise(const Fail &f) {
  if (g_exception_callbacks[f.slot]) g_exception_callbacks[f.slot](f.msg.c_str(), 0);
}

API void CSharp_RALTERIXRegisterExceptionCallbacks(ExceptionCallback a, ExceptionCallback b,
    ExceptionCallback c, ExceptionCallback d, ExceptionCallback e, ExceptionCallback f,
    ExceptionCallback g, ExceptionCallback h) {
  ExceptionCallback all[8] = {a, b, c, d, e, f, g, h};
  std::lock_guard<std::recursive_mutex> lock(big_lock());
  std::copy(all, all + 8, g_exception_callbacks);
}

Obj *obj_or_null(P p) {
  if (!p) return nullptr;
  Base *b = (Base *)p;
  if (auto h = dynamic_cast<H *>(b)) return h->o.get();
  if (auto s = dynamic_cast<SP *>(b)) return s->p.get();
  return dynamic_cast<Obj *>(b);
}

char *str_out(const std::string &s) {
  char *r = (char *)std::malloc(s.size() + 1);
  std::memcpy(r, s.c_str(), s.size() + 1);
  return r;
}

// Strings and arrays handed to managed code come back here when their wrapper is disposed.
API void CSharp_RALTERIX_free(P p) { std::free(p); }

// ---- the core Object (stubs/core/Object.cs)
API void CSharp_Object_delete(P p) { DO(delete (Base *)p); }
API int CSharp_Object_ObjectType(P p) { RET(obj(p)->type()); }
API int CSharp_Object_Empty(P p) {
  Obj *o = obj_or_null(p);
  Kit *k = dynamic_cast<Kit *>(o);
  RET(!o || (k && k->v.empty()));
}
API void CSharp_Object_Reset(P p) { DO(if (auto k = dynamic_cast<Kit *>(obj_or_null(p))) k->v.clear()); }
API P CSharp_Object_GetInstanceID(P p) { RET((P)obj_or_null(p)); }
// The default constructor of a core kit: a new handle to an empty kit of that kind.
API P CSharp_Object_New(int type) { RET(nh(std::make_shared<Kit>(type))); }

// The Factory's registries.
std::vector<std::shared_ptr<Canvas>> g_canvases;
std::vector<std::shared_ptr<Layout>> g_layouts;
std::vector<std::shared_ptr<View>> g_views;
std::vector<std::shared_ptr<Model>> g_models;
std::vector<std::shared_ptr<Component>> g_cad_models;

