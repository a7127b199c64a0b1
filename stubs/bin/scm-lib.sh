# Stand-in for the Windows service manager, off Windows: the state that net, sc and taskkill share
# in $SCM_DIR (default: the temp folder's scm). NAME.svc registers a service and holds its program;
# NAME.pid holds "PID [PROGRAM]" of a running one (the program, where no registration names it).
SCM_DIR=${SCM_DIR:-${TMPDIR:-/tmp}/scm}
mkdir -p "$SCM_DIR"

# A process lives while /proc has it and it is not a zombie.
alive() { local s; s=$(sed 's/.*) //' "/proc/$1/stat" 2>/dev/null) && [ -n "$s" ] && [ "${s:0:1}" != Z ]; }
pid_of() { local p rest; [ -f "$SCM_DIR/$1.pid" ] && read -r p rest < "$SCM_DIR/$1.pid" && echo "$p"; }
running() { local p; p=$(pid_of "$1") && [ -n "$p" ] && alive "$p"; }
registered() {
  [ -f "$SCM_DIR/$1.svc" ] && return 0
  echo "The specified service does not exist as an installed service: $1" >&2
  exit 2
}
# Backslashes in a Windows path are separators.
winpath() { printf '%s' "${1//\\//}"; }
