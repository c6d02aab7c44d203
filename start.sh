#!/usr/bin/env bash
# Starts the program from build/ (its working folder). dbpath.txt there names the data folder;
# when it is missing it is pointed at build/data/. Run `bash test.sh` (or dotnet build BrineNor.sln) first.
set -eu
cd "$(dirname "$0")/build"
# The data folder gets the files it lacks from the shipped SQL (sql/makedata.sh). The path must end
# with '/', because the program appends the file names to it.
[ -f dbpath.txt ] || echo "$PWD/data/" > dbpath.txt
data=$(head -n 1 dbpath.txt | tr -d '\r')
case "$data" in
    *www*|*\;*) ;;  # remote or SQL Server data: no files here
    *)  case "$data" in */|*\\) ;; *) data=$data/; [ "$(wc -l < dbpath.txt)" -gt 1 ] || echo "$data" > dbpath.txt ;; esac
        bash sql/makedata.sh "$data" ;;
esac
bash ../stubs/cups/printer.sh || echo "no printer (see README, Printing)"
export MONO_IOMAP=all LANG=en_GB.UTF-8
exec mono BrineNor.exe "$@"
