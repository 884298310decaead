#!/usr/bin/env python3
"""Stand-in for a disc in a drive (see the engine stand-in in this folder): writes a disc folder of COUNT short tone
tracks, PCM 16-bit stereo 44.1 kHz, named track01.wav, track02.wav, ... (track n sounds 220 * (n + 1) Hz).

Usage: python3 stubs/engine/make_disc.py DIR [COUNT=3] [SECONDS=2]
"""
import math
import os
import struct
import sys
import wave

folder = sys.argv[1]
count = int(sys.argv[2]) if len(sys.argv) > 2 else 3
seconds = float(sys.argv[3]) if len(sys.argv) > 3 else 2.0
os.makedirs(folder, exist_ok=True)
for n in range(1, count + 1):
    with wave.open(os.path.join(folder, "track%02d.wav" % n), "wb") as w:
        w.setnchannels(2)
        w.setsampwidth(2)
        w.setframerate(44100)
        frames = (int(8000 * math.sin(2 * math.pi * 220 * (n + 1) * i / 44100)) for i in range(int(seconds * 44100)))
        w.writeframes(b"".join(struct.pack("<hh", v, v) for v in frames))
