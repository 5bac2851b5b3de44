/* Stand-in for Windows' path handling when a process starts in a folder written with
   backslashes ("C:\...\游隼浏览器\"): preloaded with LD_PRELOAD, this chdir turns backslashes
   into slashes before changing folder. It runs between fork and exec, so it allocates nothing
   and finds the real chdir when it is loaded. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <limits.h>
#include <string.h>

static int (*real_chdir)(const char *);

__attribute__((constructor)) static void find_real_chdir(void)
{
    real_chdir = (int (*)(const char *))dlsym(RTLD_NEXT, "chdir");
}

int chdir(const char *path)
{
    char slashed[PATH_MAX];
    size_t i;

    if (strlen(path) >= sizeof slashed)
        return real_chdir(path);
    for (i = 0; path[i]; i++)
        slashed[i] = path[i] == '\\' ? '/' : path[i];
    slashed[i] = '\0';
    return real_chdir(slashed);
}
