/* Stand-in for the three kernel32 calls that App/ProcessRunner makes to wait for the external
 * coil program (OpenProcess, WaitForSingleObject, CloseHandle), which Mono on Linux does not
 * have. Built by src/DLL_uiCoils.csproj into libkernel32.so beside DLL_uiCoils.dll, where Mono
 * finds it for DllImport("kernel32"). A handle is the process id itself. */
#include <errno.h>
#include <signal.h>
#include <stdio.h>
#include <time.h>
#include <unistd.h>

#define WAIT_OBJECT_0 0
#define WAIT_TIMEOUT 0x102

/* True while the process exists and has not ended; a zombie, which its parent has not reaped
 * yet, has ended. */
static int running(int pid)
{
    char path[64];
    char state = 0;
    FILE *stat;
    if (pid <= 0 || (kill(pid, 0) != 0 && errno == ESRCH))
        return 0;
    snprintf(path, sizeof path, "/proc/%d/stat", pid);
    stat = fopen(path, "r");
    if (stat == NULL)
        return 0;
    if (fscanf(stat, "%*d (%*[^)]) %c", &state) != 1)
        state = 0;
    fclose(stat);
    return state != 'Z' && state != 'X';
}

/* Gives a handle for a running process id, 0 when there is none. */
int OpenProcess(int access, int inherit, int pid)
{
    (void)access;
    (void)inherit;
    return running(pid) ? pid : 0;
}

/* Returns when the process has ended, or WAIT_TIMEOUT after the given milliseconds; a negative
 * time (INFINITE) waits for ever. */
int WaitForSingleObject(int handle, int milliseconds)
{
    const struct timespec step = { 0, 10 * 1000 * 1000 };
    long waited = 0;
    while (running(handle))
    {
        if (milliseconds >= 0 && waited >= milliseconds)
            return WAIT_TIMEOUT;
        nanosleep(&step, NULL);
        waited += 10;
    }
    return WAIT_OBJECT_0;
}

/* Nothing is held for a handle, so closing it always succeeds. */
int CloseHandle(int handle)
{
    (void)handle;
    return 1;
}
