/* Stand-in for Windows' ntdll.dll. A Mono 6.8 process handle points to its handle record
   (mono/metadata/w32handle.h), whose process data starts with the pid. */
#include <pthread.h>
#include <signal.h>

struct handle { int type, ref, signalled, in_use; pthread_mutex_t mutex; pthread_cond_t cond; pid_t *process; };

int NtSuspendProcess(struct handle *handle) { kill(*handle->process, SIGSTOP); return 0; }

int NtResumeProcess(struct handle *handle) { kill(*handle->process, SIGCONT); return 0; }
