/* A stand-in for the Windows calls the event configurator and Mono's COM interop make, which
 * this machine lacks (see the README). The build compiles this one file three times, as
 * ole32.dll, ntdll.dll and user32.dll (each with that soname), into the stand-in DVR client's
 * output. It is not part of the DVR system. */
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

typedef int32_t HRESULT;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;

/* IClassFactory's vtable: IUnknown's three methods, then CreateInstance and LockServer. */
typedef struct ClassFactory ClassFactory;
typedef struct {
    HRESULT (*QueryInterface)(void *self, const GUID *riid, void **ppv);
    uint32_t (*AddRef)(void *self);
    uint32_t (*Release)(void *self);
    HRESULT (*CreateInstance)(ClassFactory *self, void *outer, const GUID *riid, void **ppv);
    HRESULT (*LockServer)(ClassFactory *self, int lock);
} ClassFactoryVtbl;
struct ClassFactory { const ClassFactoryVtbl *vtbl; };

#define S_OK 0
#define E_INVALIDARG ((HRESULT)0x80070057)
#define E_OUTOFMEMORY ((HRESULT)0x8007000E)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)
#define MAX_CLASSES 16

static const GUID IID_IClassFactory = { 0x00000001, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static struct { GUID clsid; ClassFactory *factory; } classes[MAX_CLASSES];
static int class_count;

static ClassFactory *find_factory(const GUID *clsid)
{
    ClassFactory *found = NULL;
    pthread_mutex_lock(&lock);
    for (int i = class_count - 1; i >= 0 && !found; i--)
        if (memcmp(&classes[i].clsid, clsid, sizeof(GUID)) == 0)
            found = classes[i].factory;
    pthread_mutex_unlock(&lock);
    return found;
}

/* Registers the class factory (an IUnknown that answers IClassFactory) for the CLSID; the latest
 * registration of a CLSID wins. Context and flags are ignored. */
HRESULT CoRegisterClassObject(const GUID *clsid, void *unknown, uint32_t context, uint32_t flags,
                              uint32_t *cookie)
{
    ClassFactory *factory = NULL;
    if (!clsid || !unknown)
        return E_INVALIDARG;
    HRESULT hr = (*(const ClassFactoryVtbl **)unknown)->QueryInterface(unknown, &IID_IClassFactory,
                                                                       (void **)&factory);
    if (hr != S_OK)
        return hr;
    pthread_mutex_lock(&lock);
    int i = class_count < MAX_CLASSES ? class_count++ : -1;
    if (i >= 0) {
        classes[i].clsid = *clsid;
        classes[i].factory = factory;
    }
    pthread_mutex_unlock(&lock);
    if (i < 0)
        return E_OUTOFMEMORY;
    if (cookie)
        *cookie = (uint32_t)i + 1;
    return S_OK;
}

/* Creates the object through the factory registered for the CLSID. */
HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *riid,
                         void **ppv)
{
    if (!ppv)
        return E_INVALIDARG;
    *ppv = NULL;
    ClassFactory *factory = clsid ? find_factory(clsid) : NULL;
    if (!factory)
        return REGDB_E_CLASSNOTREG;
    return factory->vtbl->CreateInstance(factory, outer, riid, ppv);
}

static intptr_t parent_id;

/* Not a Windows call: the process NtQueryInformationProcess reports as the parent from now on
 * (the stand-in client's keeper child, see Program.cs); 0 reports getppid() again. */
void SetParentProcessId(int32_t id)
{
    parent_id = id;
}

/* Information class 0 (ProcessBasicInformation) only, for the calling process: six pointers,
 * of which the fifth is the process id and the sixth the parent's (as set above, else getppid()).
 * The handle is not read. */
int32_t NtQueryInformationProcess(void *process, int32_t infoClass, void *info, uint32_t length,
                                  uint32_t *returnLength)
{
    const uint32_t size = 6 * sizeof(void *);
    if (infoClass != 0)
        return (int32_t)0xC0000003; /* STATUS_INVALID_INFO_CLASS */
    if (!info || length < size)
        return (int32_t)0xC0000004; /* STATUS_INFO_LENGTH_MISMATCH */
    intptr_t *block = info;
    memset(block, 0, size);
    block[4] = (intptr_t)getpid();
    block[5] = parent_id ? parent_id : (intptr_t)getppid();
    if (returnLength)
        *returnLength = size;
    return 0;
}

/* Each distinct name gets its own id from 0xC000 on, the same one on every call. */
static int same_name(const uint16_t *a, const uint16_t *b)
{
    while (*a && *a == *b)
        a++, b++;
    return *a == *b;
}

uint32_t RegisterWindowMessageW(const uint16_t *name)
{
    static uint16_t *names[0x4000];
    static uint32_t count;
    size_t length = 0;
    if (!name || !*name)
        return 0;
    while (name[length])
        length++;
    pthread_mutex_lock(&lock);
    uint32_t i = 0;
    while (i < count && !same_name(names[i], name))
        i++;
    if (i == count && count < 0x4000 && (names[i] = malloc((length + 1) * sizeof *name)))
        memcpy(names[count++], name, (length + 1) * sizeof *name);
    pthread_mutex_unlock(&lock);
    return i < count ? 0xC000 + i : 0;
}

/* There are no windows to show or hide: reports the window as previously hidden. */
int32_t ShowWindow(void *window, int32_t command)
{
    return 0;
}
