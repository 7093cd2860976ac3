#!/bin/bash
# Stand-in for the update server: serves a folder on 127.0.0.1 with Python's http.server, holding
# the version file and an installer file at the addresses the program's settings name
# (http://127.0.0.1:8765/obmelor/version.txt and .../Obmelor.msi).
#   serve.sh [VERSION] [FOLDER]   VERSION defaults to the program's own version (up to date);
#   set UPDATE_INSTALLER=invalid to serve a file that is not an installer package.
set -e
version=${1:-1.0.0.0}
root=${2:-$(mktemp -d)}
mkdir -p "$root/obmelor"
echo "$version" > "$root/obmelor/version.txt"
if [ "$UPDATE_INSTALLER" = invalid ]; then
  echo "not an installer" > "$root/obmelor/Obmelor.msi"
else
  # An installer package begins with the compound-file signature D0 CF 11 E0 A1 B1 1A E1.
  printf '\xd0\xcf\x11\xe0\xa1\xb1\x1a\xe1installer' > "$root/obmelor/Obmelor.msi"
fi
exec python3 -m http.server 8765 --bind 127.0.0.1 --directory "$root"
