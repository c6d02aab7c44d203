#!/usr/bin/env bash
# Starts the program from build/ (its working folder). dbpath.txt there names the data folder;
# when it is missing it is pointed at build/data. Run `bash test.sh` (or dotnet build BrineNor.sln) first.
set -eu
cd "$(dirname "$0")/build"
mkdir -p data
[ -f dbpath.txt ] || echo "$PWD/data" > dbpath.txt
export MONO_IOMAP=all
exec mono BrineNor.exe "$@"
