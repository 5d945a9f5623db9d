#!/usr/bin/env bash
# Builds, then runs the program in a fresh folder with the keys f12, k, x, k, one a frame.
set -e
cd "$(dirname "$0")"
dotnet build
rm -rf bin/run
mkdir bin/run
cd bin/run
printf 'f12\nk\nx\nk\n' | ../Debug/net10.0/SuperShoot
# F12: the screenshot numbered 2 is a PNG, and ShootNum holds 2.
od -An -tx1 -N8 PlanetSoccer2.png | grep -q '89 50 4e 47 0d 0a 1a 0a'
[ "$(cat ShootNum.pref)" = 2 ]
# K: supershots 2 and 3 of 4096 x 2048, and none for x.
[ -f Supershot2.png ]
od -An -tx1 -j16 -N8 Supershot3.png | grep -q '00 00 10 00 00 00 08 00'
[ ! -f Supershot4.png ]
echo "2 passed, 0 failed"
