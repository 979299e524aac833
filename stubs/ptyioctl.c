/*
 * Stand-in part of the transmitter cable (not part of the program): an LD_PRELOAD library for
 * Mono's SerialPort on a pseudo-terminal. Mono sets DTR and RTS with the modem ioctls, which a
 * pty refuses (ENOTTY or EINVAL); here those four ioctls answer success instead, so the pty
 * opens, writes and reads. Every other ioctl goes to libc unchanged.
 *
 * Build: gcc -shared -fPIC -o stubs/build/ptyioctl.so stubs/ptyioctl.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int ret;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    ret = real_ioctl(fd, request, arg);

    if (ret == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;    /* no modem lines */
        return 0;
    }
    return ret;
}
