/*
 * Stand-in for the desktop's shell execution (stubs/opener_shim.c), an LD_PRELOAD library.
 *
 * The programs hand links and PDF files to the desktop with Process.Start(target). Debian's
 * Mono 6.8 first tries to run the target itself and, when that fails, gives up without calling
 * xdg-open (mono/mono#19836). This library lets that first try go through for a link (http:,
 * https:, mailto:) or an existing .pdf file, and runs xdg-open (stubs/bin) with it instead.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>

static const char *link_in(const char *path)
{
    const char *schemes[] = { "http:/", "https:/", "mailto:", 0 };
    for (int i = 0; schemes[i]; i++) {
        const char *found = strstr(path, schemes[i]);
        if (found) return found;
    }
    return 0;
}

static int is_pdf(const char *path)
{
    size_t n = strlen(path);
    return n > 4 && strcasecmp(path + n - 4, ".pdf") == 0;
}

int access(const char *path, int mode)
{
    static int (*real)(const char *, int);
    if (!real) real = dlsym(RTLD_NEXT, "access");
    int result = real(path, mode);
    if (result != 0 && link_in(path)) return 0;
    if (result != 0 && (mode & X_OK) && is_pdf(path) && real(path, R_OK) == 0) return 0;
    return result;
}

int stat(const char *path, struct stat *buf)
{
    static int (*real)(const char *, struct stat *);
    if (!real) real = dlsym(RTLD_NEXT, "stat");
    int result = real(path, buf);
    if (result != 0 && link_in(path)) {
        memset(buf, 0, sizeof *buf);
        buf->st_mode = S_IFREG | 0755;
        return 0;
    }
    if (result == 0 && is_pdf(path)) buf->st_mode |= 0111;
    return result;
}

int execve(const char *path, char *const argv[], char *const envp[])
{
    static int (*real)(const char *, char *const[], char *const[]);
    if (!real) real = dlsym(RTLD_NEXT, "execve");
    const char *target = link_in(path);
    if (!target && is_pdf(path)) target = path;
    if (target) {
        char *opener[] = { "xdg-open", (char *)target, 0 };
        return execvpe("xdg-open", opener, envp);
    }
    return real(path, argv, envp);
}
