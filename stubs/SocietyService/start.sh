#!/bin/sh
# Stand-in for the state web service: starts it on http://127.0.0.1:8086/ (or $SOCIETY_SERVICE_PORT) in the background (if it is not answering
# already), waits until it answers and prints the service URL. "start.sh stop" stops it.
cd "$(dirname "$0")" || exit 1
PORT=${SOCIETY_SERVICE_PORT:-8086}
URL=http://127.0.0.1:$PORT/
PID=App_Data/host-$PORT.pid
if [ "$1" = stop ]; then
    [ -f $PID ] && kill "$(cat $PID)" 2>/dev/null; rm -f $PID; exit 0
fi
up() { curl -s -f -o /dev/null -m 60 "${URL}SocietyService.asmx?wsdl"; }
if ! up; then
    mkdir -p bin App_Data
    [ bin/Host.exe -nt Host.cs ] || mcs -nologo -r:System.Web -out:bin/Host.exe Host.cs || exit 1
    nohup mono bin/Host.exe "$URL" . > App_Data/host-$PORT.log 2>&1 &
    echo $! > $PID
    i=0
    until up; do
        i=$((i + 1)); [ $i -gt 60 ] && { echo "the stand-in did not answer; see $(pwd)/App_Data/host-$PORT.log" >&2; exit 1; }
        sleep 1
    done
fi
echo "${URL}SocietyService.asmx"
