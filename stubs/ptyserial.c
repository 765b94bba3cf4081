/*
 * Stand-in for the modem lines of a real serial adapter: an LD_PRELOAD library, built by stubs/run.
 * Mono's SerialPort.Open reads and sets the modem lines (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC);
 * a pseudo-terminal has none and answers ENOTTY, so the open fails. On the slave end of a
 * pseudo-terminal these calls succeed here, with the lines kept per descriptor. Every other call,
 * and every other device, goes to the C library unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

static int lines[1024];

/* Unix98 pseudo-terminal slaves have the majors 136 to 143. */
static int is_pty(int fd)
{
    struct stat st;
    return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode)
        && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");

    int r = real_ioctl(fd, request, arg);
    if (r == 0 || errno != ENOTTY || fd < 0 || fd >= 1024 || !is_pty(fd))
        return r;
    int *bits = (int *)arg;
    switch (request) {
    case TIOCMGET: *bits = lines[fd] | TIOCM_CTS | TIOCM_DSR | TIOCM_CD; return 0;
    case TIOCMSET: lines[fd] = *bits; return 0;
    case TIOCMBIS: lines[fd] |= *bits; return 0;
    case TIOCMBIC: lines[fd] &= ~*bits; return 0;
    }
    errno = ENOTTY;
    return r;
}
