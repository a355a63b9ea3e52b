/* Stand-in for the modem-control lines a pseudo-terminal lacks: an LD_PRELOAD library that lets
   TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC succeed, so Mono's SerialPort.Open works on a socat pty
   (else "Inappropriate ioctl for device"). Every other request goes to the real ioctl.
   Build: gcc -shared -fPIC -o modemlines.so modemlines.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, req);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (req == TIOCMGET) { *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CD; return 0; }
    if (req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC) return 0;
    if (!real) real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    return real(fd, req, arg);
}
