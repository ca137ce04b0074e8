/* Stand-in for the Raster Twain COM server (CLSID 00130716-B1BA-11CE-ABC6-F5B2E79D9E3F) and the
   TWAIN scanner it drives, neither of which can be had here. Mono loads it as "ole32.dll"
   (libole32.so on LD_LIBRARY_PATH) for CoCreateInstance. The scanner is always available and
   acquires one page at a time; events are fired by calling each advised sink's vtable.
   Build: gcc -shared -fPIC -o stubs/libole32.so stubs/ole32.c */
#include <stddef.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;
typedef struct Unk { void **vtbl; } Unk;

#define E_NOTIMPL ((HRESULT) 0x80004001)
#define E_NOINTERFACE ((HRESULT) 0x80004002)
#define REGDB_E_CLASSNOTREG ((HRESULT) 0x80040154)
#define CONNECT_E_NOCONNECTION ((HRESULT) 0x80040200)
#define CONNECT_E_ADVISELIMIT ((HRESULT) 0x80040201)
#define MAX_SINKS 64
#define LEAD_GUID(n) {n, 0xb1ba, 0x11ce, {0xab, 0xc6, 0xf5, 0xb2, 0xe7, 0x9d, 0x9e, 0x3f}}
#define OLE_GUID(n) {n, 0, 0, {0xc0, 0, 0, 0, 0, 0, 0, 0x46}}
#define CP_GUID(n) {n, 0xbab4, 0x101a, {0xb6, 0x9c, 0x00, 0xaa, 0x00, 0x34, 0x1d, 0x07}}

static const GUID CLSID_LEADRasterTwain = LEAD_GUID(0x00130716);
static const GUID IID_ILEADRasterTwain = LEAD_GUID(0x00130718);
static const GUID IID_LEADRasterTwainEvents = LEAD_GUID(0x00130719);
static const GUID IID_IUnknown = OLE_GUID(0x00000000);
static const GUID IID_IDispatch = OLE_GUID(0x00020400);
static const GUID IID_IConnectionPointContainer = CP_GUID(0xb196b284);
static const GUID IID_IConnectionPoint = CP_GUID(0xb196b286);

/* One control: its control interface, its connection point container and its one connection
   point share a reference count. A sink's cookie is its index in sinks plus one. */
typedef struct {
  Unk control, container, point;
  int refs;
  Unk *sinks[MAX_SINKS];
} Twain;

static void *control_vtbl[14], *container_vtbl[5], *point_vtbl[8];

static int is(const GUID *a, const GUID *b) { return memcmp(a, b, sizeof(GUID)) == 0; }

static Twain *of(Unk *p)
{
  if (p->vtbl == control_vtbl)
    return (Twain *) ((char *) p - offsetof(Twain, control));
  if (p->vtbl == container_vtbl)
    return (Twain *) ((char *) p - offsetof(Twain, container));
  return (Twain *) ((char *) p - offsetof(Twain, point));
}

#define CALL(p, slot, type, ...) ((type) (p)->vtbl[slot])((p), ##__VA_ARGS__)
#define FIRE(t, slot, type, ...) \
  for (int i = 0; i < MAX_SINKS; i++) \
    if ((t)->sinks[i]) CALL((t)->sinks[i], slot, type, ##__VA_ARGS__)

static uint32_t add_ref(Unk *p) { return ++of(p)->refs; }

static uint32_t release(Unk *p)
{
  Twain *t = of(p);
  int refs = --t->refs;
  if (refs == 0) {
    for (int i = 0; i < MAX_SINKS; i++)
      if (t->sinks[i]) CALL(t->sinks[i], 2, uint32_t (*)(Unk *));
    free(t);
  }
  return refs;
}

static HRESULT query_interface(Unk *p, const GUID *iid, void **out)
{
  Twain *t = of(p);
  *out = NULL;
  if (p == &t->point) {
    if (is(iid, &IID_IUnknown) || is(iid, &IID_IConnectionPoint))
      *out = p;
  } else if (is(iid, &IID_IUnknown) || is(iid, &IID_IDispatch) || is(iid, &IID_ILEADRasterTwain))
    *out = &t->control;
  else if (is(iid, &IID_IConnectionPointContainer))
    *out = &t->container;
  if (!*out)
    return E_NOINTERFACE;
  add_ref(p);
  return 0;
}

static HRESULT not_implemented(void) { return E_NOTIMPL; }

/* TwainEnumSources, TwainSelect, TwainRealize and TwainCloseSession. */
static HRESULT succeed(Unk *p, int32_t hWnd, int16_t *ret) { *ret = 0; return 0; }

static HRESULT acquire(Unk *p, Unk *raster, int32_t hWnd, int16_t *ret)
{
  FIRE(of(p), 7, void (*)(Unk *));
  *ret = 0;
  return 0;
}

static HRESULT is_available(Unk *p, int32_t hWnd, int16_t *ret) { *ret = -1; return 0; }

static HRESULT acquire_file(Unk *p, int32_t hWnd, uint16_t *name, int32_t format, int16_t *ret)
{
  FIRE(of(p), 8, void (*)(Unk *, uint16_t *), name);
  FIRE(of(p), 9, void (*)(Unk *, int32_t, int16_t), format, -1);
  *ret = 0;
  return 0;
}

static HRESULT find_connection_point(Unk *p, const GUID *iid, Unk **out)
{
  *out = NULL;
  if (!is(iid, &IID_LEADRasterTwainEvents))
    return CONNECT_E_NOCONNECTION;
  *out = &of(p)->point;
  add_ref(*out);
  return 0;
}

static HRESULT advise(Unk *p, Unk *unk, uint32_t *cookie)
{
  Twain *t = of(p);
  for (int i = 0; i < MAX_SINKS; i++)
    if (!t->sinks[i]) {
      HRESULT hr = CALL(unk, 0, HRESULT (*)(Unk *, const GUID *, Unk **), &IID_LEADRasterTwainEvents, &t->sinks[i]);
      *cookie = hr == 0 ? i + 1 : 0;
      return hr;
    }
  return CONNECT_E_ADVISELIMIT;
}

static HRESULT unadvise(Unk *p, uint32_t cookie)
{
  Twain *t = of(p);
  if (cookie < 1 || cookie > MAX_SINKS || !t->sinks[cookie - 1])
    return CONNECT_E_NOCONNECTION;
  CALL(t->sinks[cookie - 1], 2, uint32_t (*)(Unk *));
  t->sinks[cookie - 1] = NULL;
  return 0;
}

static void *control_vtbl[14] = {
  query_interface, add_ref, release, not_implemented, not_implemented, not_implemented, not_implemented,
  succeed, acquire, succeed, succeed, succeed, is_available, acquire_file
};
static void *container_vtbl[5] = { query_interface, add_ref, release, not_implemented, find_connection_point };
static void *point_vtbl[8] = {
  query_interface, add_ref, release, not_implemented, not_implemented, advise, unadvise, not_implemented
};

HRESULT CoCreateInstance(const GUID *clsid, Unk *outer, uint32_t context, const GUID *iid, void **out)
{
  *out = NULL;
  if (!is(clsid, &CLSID_LEADRasterTwain))
    return REGDB_E_CLASSNOTREG;
  Twain *t = calloc(1, sizeof(Twain));
  t->control.vtbl = control_vtbl;
  t->container.vtbl = container_vtbl;
  t->point.vtbl = point_vtbl;
  HRESULT hr = query_interface(&t->control, iid, out);
  if (hr != 0)
    free(t);
  return hr;
}
