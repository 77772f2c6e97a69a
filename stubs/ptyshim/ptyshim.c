/* Part of the stand-in for the robot's controller board: an LD_PRELOAD shim for the teaching
 * program's process. Mono's SerialPort.Open reads and sets the DTR/RTS modem lines (TIOCMGET, and
 * TIOCMSET when DtrEnable/RtsEnable change them; seen with strace), and a pseudo-terminal refuses
 * those ioctls with ENOTTY ("Inappropriate ioctl for device"), so Open throws. On a pty only, this
 * makes the modem-line requests (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC) succeed, keeping the lines in
 * one variable; every other call, and every call on anything else, goes to the real ioctl unchanged.
 *
 *   gcc -shared -fPIC -O2 -o ptyshim.so ptyshim.c -ldl
 *   LD_PRELOAD=/path/to/ptyshim.so mono Program.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

static int modem_lines; /* what TIOCMGET reports on a pty */

static int is_pty(int fd)
{
	struct stat st;
	if (fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode))
		return 0;
	unsigned maj = major(st.st_rdev);
	return (maj >= 136 && maj <= 143)                 /* Unix98 pty slave */
	    || (maj == 5 && minor(st.st_rdev) == 2);      /* /dev/ptmx master */
}

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, ...);
	va_list ap;
	va_start(ap, request);
	void *arg = va_arg(ap, void *);
	va_end(ap);

	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

	int saved = errno;
	int r = real_ioctl(fd, request, arg);
	if (r != -1 || (errno != ENOTTY && errno != EINVAL) || !arg)
		return r;
	if (request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC)
		return r;
	int err = errno;
	if (!is_pty(fd)) {
		errno = err;
		return r;
	}

	int *bits = (int *)arg;
	switch (request) {
	case TIOCMGET: *bits = modem_lines; break;
	case TIOCMSET: modem_lines = *bits; break;
	case TIOCMBIS: modem_lines |= *bits; break;
	case TIOCMBIC: modem_lines &= ~*bits; break;
	}
	errno = saved;
	return 0;
}
