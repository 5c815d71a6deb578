/* Stand-in for the modem lines of a serial port, for tests and tries with the radio stand-in
 * (stubs/radio.py) on a pseudo-terminal made by socat. Loaded with LD_PRELOAD, it lets the four
 * modem-line ioctls that Mono's SerialPort makes (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC) succeed
 * on a pseudo-terminal, which has no modem lines; every other call goes to the real ioctl. */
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
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc < 0 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        return 0;
    }
    return rc;
}
