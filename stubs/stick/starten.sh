#!/bin/bash
# Stand-in for plugging the patient's USB stick in and starting PRAXIS-Stick.exe from it. The
# program takes the root of the drive it is started from for the stick; under Linux that root is
# always "/". So the program runs in a private mount namespace, chrooted into an overlay of "/"
# whose upper layer is the stick folder: /CID and the encoded files are the stick folder's, and
# what the program writes to "/" lands there. /proc, /dev, /sys, /tmp (the X socket) and $HOME
# (the decoded copies under ~/.local/share/PRAXISstick) are the machine's own.
# The stick folder is made by StickAnlegen.exe (see StickAnlegen.cs); PRAXIS-Stick.exe must lie
# on the root file system, in /tmp or in $HOME to be seen inside.
#
# Aufruf, als root, mit DISPLAY (und XAUTHORITY):
#   starten.sh <Stick-Verzeichnis> [<PRAXIS-Stick.exe>]
set -euo pipefail

if [ $# -lt 1 ] || [ $# -gt 2 ]; then
	echo "Použitie: $0 <adresár kľúča> [<PRAXIS-Stick.exe>]" >&2
	exit 2
fi
if [ "$(id -u)" != 0 ]; then
	echo "$0: spustiť ako root (unshare -m, mount, chroot)" >&2
	exit 1
fi

STICK=$(realpath -m "$1")
EXE=$(realpath -m "${2:-$(dirname "$0")/../../PRAXIS-Stick/bin/Debug/net48/PRAXIS-Stick.exe}")
[ -f "$STICK/CID" ] || { echo "$0: $STICK/CID chýba" >&2; exit 1; }
[ -f "$EXE" ] || { echo "$0: $EXE chýba" >&2; exit 1; }

# Arbeitsverzeichnis des Overlays: im selben Dateisystem wie der Stick-Ordner
ARBEIT=$(mktemp -d "$(dirname "$STICK")/.stick-overlay.XXXXXX")
# root bleibt leer (die Mounts leben nur im Namensraum): rmdir statt rm -rf
trap 'rm -rf "$ARBEIT/work"; rmdir "$ARBEIT/root" "$ARBEIT"' EXIT
mkdir "$ARBEIT/work" "$ARBEIT/root"

export STICK EXE ARBEIT
unshare -m --propagation private bash -c '
	set -e
	R=$ARBEIT/root
	mount -t overlay overlay -o lowerdir=/,upperdir="$STICK",workdir="$ARBEIT/work" "$R"
	mount --bind /proc "$R/proc"
	mount --rbind /dev "$R/dev"
	mount --rbind /sys "$R/sys"
	mount --bind /tmp "$R/tmp"
	mount --bind "$HOME" "$R$HOME"
	exec chroot "$R" /bin/sh -c "cd / && exec env MONO_IOMAP=all LANG=sk_SK.UTF-8 mono \"\$0\"" "$EXE"
'
