#!/bin/bash
# Publishes both launchers into a game folder holding a copy of stubs/Data, starts each from another
# folder, then again without Data and with Enter on its input. Last line: "N passed, N failed".
root=$(cd "$(dirname "$0")/.." && pwd)
tmp=$(mktemp -d); trap 'rm -rf "$tmp"' EXIT
for p in 001_StartFullscreen 002_StartWindowed; do
  dotnet publish "$root/$p" -o "$tmp/game" -v q || exit 1
done
cp -r "$root/stubs/Data" "$tmp/game"
cd "$tmp"
pass=0 fail=0
check() { # what, expected end of the output, output
  if [[ $3 == *"$2" ]]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1: wanted '$2', got '$3'"; fi
}
for l in "StartFullscreen FullScreen" "StartWindowed Window"; do set -- $l
  check "$1 starts the engine" "started with: NormalPlay ShowTitle $2" "$(timeout 30 "game/$1")"
done
rm -r game/Data
for l in StartFullscreen StartWindowed; do
  check "$l without Data" $'in the same folder as '$l$'.\nPress Enter to quit.\nexit 0' "$(echo | timeout 30 "game/$l"; echo "exit $?")"
done
echo "$pass passed, $fail failed"
[ "$fail" -eq 0 ]
