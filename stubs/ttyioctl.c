/* Part of the stand-in for the RDS encoder device: Mono's SerialPort sets and reads the
 * modem-control lines, which a pseudo-terminal does not have. Preloaded into RdsManager,
 * this makes just those ioctls (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC) succeed where
 * the device answers "Inappropriate ioctl for device"; every other call goes through.
 *
 *   gcc -shared -fPIC -o stubs/ttyioctl.so stubs/ttyioctl.c -ldl
 *   LD_PRELOAD=$PWD/stubs/ttyioctl.so mono src/bin/Debug/net48/RdsManager.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, void *);
	va_list ap;
	void *arg;
	int r;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);

	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");

	r = real_ioctl(fd, request, arg);
	if (r < 0 && errno == ENOTTY &&
	    (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
		if (request == TIOCMGET)
			*(int *)arg = 0;
		return 0;
	}
	return r;
}
