/*
 * Stand-in for kernel32.dll's LoadLibrary (Windows), which FileDataPasswordBarHelper's
 * constructor calls with "BPS.dll". Loads a shared library by name with dlopen; as Windows
 * looks in the program's folder, a name not found by dlopen is also tried as lib<name>.so
 * (a ".dll" ending dropped) beside this library. Returns the handle, or NULL.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>

void *LoadLibrary(const char *name)
{
    Dl_info info;
    char path[4096];
    size_t n = strlen(name);
    const char *slash;
    void *h = dlopen(name, RTLD_NOW);
    if (h || !dladdr((void *)LoadLibrary, &info) || !(slash = strrchr(info.dli_fname, '/')))
        return h;
    if (n > 4 && strcasecmp(name + n - 4, ".dll") == 0)
        n -= 4;
    snprintf(path, sizeof path, "%.*s/lib%.*s.so", (int)(slash - info.dli_fname), info.dli_fname, (int)n, name);
    return dlopen(path, RTLD_NOW);
}
