/* Stand-in for the native recognition engine, ReceiptCapture.dll. It exports the engine's entry
 * points and hands them on to the managed stand-in engine, ReceiptCaptureEngine.dll beside this
 * file, through the embedding API of the mono that runs the caller. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <limits.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>

/* Declared here, not taken from Mono's headers: the running mono exports them. */
typedef struct _MonoObject MonoObject;
void *mono_domain_get(void);
void *mono_domain_assembly_open(void *domain, const char *name);
void *mono_assembly_get_image(void *assembly);
void *mono_class_from_name(void *image, const char *name_space, const char *name);
void *mono_class_get_method_from_name(void *klass, const char *name, int param_count);
void *mono_string_new_utf16(void *domain, const uint16_t *text, int32_t len);
MonoObject *mono_runtime_invoke(void *method, void *obj, void **params, MonoObject **exc);
void *mono_object_unbox(MonoObject *obj);

#define S_OK 0
#define S_FALSE 1
#define E_FAIL ((int32_t)0x80004005)
#define E_POINTER ((int32_t)0x80004003)

static int engineHeld = 0;

/* Finds a static method of ReceiptCaptureEngine.EngineFactory, loading the assembly once. */
static void *factoryMethod(const char *name, int paramCount)
{
    static void *factory = NULL;
    if (factory == NULL) {
        Dl_info info;
        char path[PATH_MAX];
        char *slash;
        void *assembly;
        if (dladdr((void *)factoryMethod, &info) == 0 || info.dli_fname == NULL)
            return NULL;
        snprintf(path, sizeof path, "%s", info.dli_fname);
        slash = strrchr(path, '/');
        if (slash == NULL)
            return NULL;
        snprintf(slash + 1, sizeof path - (size_t)(slash + 1 - path), "ReceiptCaptureEngine.dll");
        assembly = mono_domain_assembly_open(mono_domain_get(), path);
        if (assembly == NULL)
            return NULL;
        factory = mono_class_from_name(mono_assembly_get_image(assembly), "ReceiptCaptureEngine", "EngineFactory");
        if (factory == NULL)
            return NULL;
    }
    return mono_class_get_method_from_name(factory, name, paramCount);
}

int32_t GetEngineObject(const uint16_t *customerProjectId, void **engine)
{
    void *method;
    void *args[1];
    int32_t length = 0;
    MonoObject *exception = NULL;
    MonoObject *result;
    if (engine == NULL)
        return E_POINTER;
    *engine = NULL;
    method = factoryMethod("Create", 1);
    if (method == NULL)
        return E_FAIL;
    while (customerProjectId != NULL && customerProjectId[length] != 0)
        length++;
    args[0] = mono_string_new_utf16(mono_domain_get(), customerProjectId, length);
    result = mono_runtime_invoke(method, NULL, args, &exception);
    if (exception != NULL || result == NULL)
        return E_FAIL;
    *engine = *(void **)mono_object_unbox(result);
    if (*engine == NULL)
        return E_FAIL;
    engineHeld = 1;
    return S_OK;
}

int32_t DeinitializeEngine(void)
{
    MonoObject *exception = NULL;
    void *method = factoryMethod("Deinitialize", 0);
    if (method == NULL)
        return E_FAIL;
    mono_runtime_invoke(method, NULL, NULL, &exception);
    if (exception != NULL)
        return E_FAIL;
    engineHeld = 0;
    return S_OK;
}

int32_t DllCanUnloadNow(void)
{
    return engineHeld ? S_FALSE : S_OK;
}
