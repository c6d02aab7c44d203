#!/usr/bin/env bash
# Makes the files that a fresh data folder needs, from the SQL files beside this script, with sqlite3:
# data, users, prndb, aldata, academy, pictures and Guest, and the year files of this year and the next.
# Files that exist are left alone. dictionary.mdb is optional and is not made (see README).
# Usage: makedata.sh <data folder>
set -eu
sql="$(cd "$(dirname "$0")" && pwd)"
dir="$1"
mkdir -p "$dir"
make() { [ -f "$dir/$1.mdb" ] || sqlite3 "$dir/$1.mdb" < "$sql/$2.sql"; }
for f in data users prndb aldata academy pictures Guest; do make "$f" "$f"; done
year=$(date +%Y)
make "$year" year
make "$((year + 1))" year
