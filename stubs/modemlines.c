/* Stand-in for the modem-control lines and parity a pseudo-terminal lacks: an LD_PRELOAD library
   that lets TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC succeed, so Mono's SerialPort.Open works on a socat
   pty (else "Inappropriate ioctl for device"), and that lets a parity setting, which a pty drops,
   succeed (else "Invalid argument"). Every other request goes to the real call.
   Build: gcc -shared -fPIC -o modemlines.so modemlines.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <errno.h>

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

int tcsetattr(int fd, int act, const struct termios *t)
{
    static int (*real)(int, int, const struct termios *);
    if (!real) real = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    int r = real(fd, act, t);
    /* glibc reports EINVAL when the pty drops PARENB; the other settings were applied. */
    if (r < 0 && errno == EINVAL && (t->c_cflag & PARENB)) return 0;
    return r;
}
