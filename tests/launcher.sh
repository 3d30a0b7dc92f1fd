#!/bin/sh
# Runs the launcher as a user does, each case in its own copy of bin/ in a folder whose name has a space.
cd "$(dirname "$0")/.." || exit 1
tmp=$(mktemp -d) && trap 'rm -rf "$tmp"' EXIT
pass=0 fail=0

# check NAME SETUP WANTED...: runs SETUP in a new copy, then the launcher, and looks for each WANTED.
check() {
    dir="$tmp/$1"
    cp -r bin "$dir" && (cd "$dir" && $2)
    out=$(cd "$dir" && mono Play_The_BeeHive.exe 2>&1)
    name=$1; shift 2
    for want; do
        case $out in *"$want"*) ;; *) fail=$((fail + 1)); printf '%s: failed, got:\n%s\n' "$name" "$out"; return ;; esac
    done
    pass=$((pass + 1))
}

check "start game" : "rt4.client [-Xms256m, -Xmx1024m] --config $tmp/start game/config.json"
check "runtime missing" "rm jre/bin/javaw.exe" "The BeeHive: The bundled Java runtime is missing.

Extract the entire The_BeeHive folder before starting the game."
check "config missing" "rm config.json" "The BeeHive: config.json is missing from The BeeHive folder."
check "runtime not runnable" "chmod -x jre/bin/javaw.exe" "The BeeHive: The BeeHive could not be started." "Access denied" "Run Play_The_BeeHive_Debug.bat for more details."

echo "$pass passed, $fail failed"
[ "$fail" = 0 ]
