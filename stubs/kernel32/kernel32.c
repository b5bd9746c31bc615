/* Stand-in for the Windows loader calls of kernel32 (LoadLibrary, GetProcAddress, FreeLibrary),
   which do not exist here: they hand on to the system's dynamic loader (dlopen, dlsym, dlclose).
   A Windows path's backslashes are read as folder separators, as Windows' loader reads them. */
#include <dlfcn.h>
#include <stdlib.h>
#include <string.h>

void *LoadLibrary(const char *fileName)
{
    char *path;
    void *handle;
    size_t i;
    if (fileName == NULL)
        return NULL;
    path = strdup(fileName);
    for (i = 0; path[i] != '\0'; i++)
        if (path[i] == '\\')
            path[i] = '/';
    handle = dlopen(path, RTLD_NOW | RTLD_LOCAL);
    free(path);
    return handle;
}

void *GetProcAddress(void *module, const char *procName)
{
    return module == NULL ? NULL : dlsym(module, procName);
}

int FreeLibrary(void *module)
{
    return module != NULL && dlclose(module) == 0;
}
