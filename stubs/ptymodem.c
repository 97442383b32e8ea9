/* A stand-in for the modem lines of a pseudo-terminal (LD_PRELOAD library).
   Mono's SerialPort sets and reads DTR/RTS with TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC, which
   fail with ENOTTY on a pty, so it cannot open one; here those calls succeed (no lines set).
   Build: gcc -shared -fPIC -o stubs/ptymodem.so stubs/ptymodem.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long req, ...)
{
	static int (*real)(int, unsigned long, void *);
	va_list ap;
	void *arg;
	int r;

	va_start(ap, req);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real)
		real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
	r = real(fd, req, arg);
	if (r == -1 && errno == ENOTTY && (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC))
	{
		if (req == TIOCMGET)
			*(int *)arg = 0;
		r = 0;
	}
	return r;
}
