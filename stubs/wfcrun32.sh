#!/bin/sh
# Stand-in for the ICA engine wfcrun32: it prints the ICA file.
cat "$1"
