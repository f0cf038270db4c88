#!/usr/bin/env bash
# Stand-in for the CAN bus analyzer, a device that can't be had here: not the real firmware,
# only enough of it for the program and its tests to run. It keeps the CAN mode and bit rate
# (em20B and eb1M at start and after RESET) and, while receiving is on, puts each frame it is
# sent back on the line, as a bus in loopback would. A frame whose ID doesn't fit the mode
# (over 7FF in 2.0A, over 1FFFFFFF in 2.0B) gets an error report with only TX set instead.
#
# The line, text lines ending in \n; mode and bit rate as the enum names, ID and data in hex:
#   host to analyzer: SET <mode> <bps> | GET | RESET | RECV 1 | RECV 0 | SEND <id> <data>
#   analyzer to host: SETTING <mode> <bps> | MSG <id> <data> | ERR <bus> <rx> <tx> (each 0 or 1)
#
# Usage: bash stubs/analyzer.sh PORT   puts the analyzer behind PORT (such as /dev/ttyUSB0)
# with socat; it runs until it is ended (kill), and removes PORT then.
if [ -n "$1" ]; then
	exec socat pty,raw,echo=0,link="$1" EXEC:"bash $0"
fi
mode=em20B bps=eb1M receiving=0
while read -r command first rest; do
	case $command in
		SET) mode=$first bps=$rest ;;
		GET) echo "SETTING $mode $bps" ;;
		RESET) mode=em20B bps=eb1M ;;
		RECV) receiving=$first ;;
		SEND)
			if [ $mode = em20A ]; then highest=$((16#7FF)); else highest=$((16#1FFFFFFF)); fi
			if (( 16#$first > highest )); then
				echo "ERR 0 0 1"
			elif [ "$receiving" = 1 ]; then
				echo "MSG $first $rest"
			fi ;;
	esac
done
