/* Stand-in for Windows' kernel32 library loader, built as libkernel32.so so that Mono finds it
 * for DllImport("kernel32"): LoadLibraryExA, GetProcAddress and FreeLibrary over dlopen, dlsym
 * and dlclose. A file name without a folder is looked up in the current folder, as Windows does. */
#include <dlfcn.h>
#include <limits.h>
#include <stdio.h>
#include <string.h>
#include <unistd.h>

void *LoadLibraryExA(const char *fileName, long long file, long long flags)
{
    char path[PATH_MAX * 2];
    char folder[PATH_MAX];
    (void)file;
    (void)flags; /* Windows' flags have no dlopen counterpart */
    if (fileName == NULL)
        return NULL;
    if (strchr(fileName, '/') == NULL && getcwd(folder, sizeof folder) != NULL) {
        snprintf(path, sizeof path, "%s/%s", folder, fileName);
        fileName = path;
    }
    return dlopen(fileName, RTLD_NOW);
}

void *GetProcAddress(void *module, const char *procName)
{
    return module == NULL ? NULL : dlsym(module, procName);
}

int FreeLibrary(void *module)
{
    return module != NULL && dlclose(module) == 0;
}
