/* Stands in for winspool.drv (Windows print spooler) under Mono on Linux: only SetDefaultPrinter,
   handed on to CUPS as "lpoptions -d NAME" (the user's default printer). Nonzero on success.
   An empty name leaves the default as it is and succeeds, as on Windows when a default exists. */
#include <stdio.h>
#include <unistd.h>
#include <sys/wait.h>

int SetDefaultPrinter(const char *name)
{
	int status;
	if (name == NULL || *name == '\0')
		return 1;
	pid_t pid = fork();
	if (pid == 0) {
		freopen("/dev/null", "w", stdout);
		execlp("lpoptions", "lpoptions", "-d", name, (char *)NULL);
		_exit(127);
	}
	return pid > 0 && waitpid(pid, &status, 0) == pid && WIFEXITED(status) && WEXITSTATUS(status) == 0;
}
