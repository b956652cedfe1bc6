#!/usr/bin/env bash
# The README's test command: builds the solution, then checks the programs end to end under Mono.
# Its last line is "N passed, N failed"; it exits 1 when the build or a check failed.
set -u
cd "$(dirname "$0")/.."
pass=0 fail=0
finish() { echo "$pass passed, $fail failed"; [ "$fail" -eq 0 ]; exit; }
dotnet build y.WcfFirst.slnx -nologo -v q || { fail=1; finish; }
check() { # name, got, want
  if [ "$2" = "$3" ]; then pass=$((pass + 1)); else fail=$((fail + 1)); printf 'FAIL %s\n got: %q\nwant: %q\n' "$1" "$2" "$3"; fi
}

# The host, under Mono, with a standard input that stays open until the newline that ends it.
url=http://localhost:8733/HelloService
tmp=$(mktemp -d)
mkfifo "$tmp/in"
mono 004_yWcfFirstHost/bin/Debug/net48/y.WcfFirst.Host.exe < "$tmp/in" > "$tmp/host.out" 2>&1 &
host=$!
exec 9> "$tmp/in"
trap 'kill $host 2>/dev/null; rm -rf "$tmp"' EXIT
for _ in $(seq 100); do grep -q 'Press any key' "$tmp/host.out" && break; sleep 0.2; done
check "host banner" "$(tr -d '\r' < "$tmp/host.out")" $'HttpEnabled =true\n"HelloService" is Running......\nPress any key to exit'

say() {
  curl -s -H 'Content-Type: text/xml' -H 'SOAPAction: "http://tempuri.org/IHello/Say"' "$url" -d \
    "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><Say xmlns=\"http://tempuri.org/\"><name>$1</name></Say></s:Body></s:Envelope>" |
    grep -o '<SayResult>[^<]*' | cut -d '>' -f 2
}
check "host replies to a SOAP Say" "$(say Ann) / $(say Bob)" "Hello Ann! / Hello Bob!"
check "host logs each name" "$(tail -n 2 "$tmp/host.out")" $'Receive from Client:Ann\nReceive from Client:Bob'
check "host serves its WSDL over HTTP GET" "$(curl -s "$url?wsdl" | grep -o '<wsdl:operation name="Say"' | head -n 1)" '<wsdl:operation name="Say"'

# Each client as a user runs it, names piped to its standard input: its output, then its status.
client() { printf "$2" | timeout 60 mono "$1"; echo "status $?"; }
for exe in 001_yWcfFirstClient/bin/Debug/net48/y.WcfFirst.Client.exe \
  002_yWcfFirstClientChannel/bin/Debug/net48/y.WcfFirst.ClientChannel.exe \
  003_yWcfFirstClientHttp/bin/Debug/net48/y.WcfFirst.ClientHttp.exe; do
  name=$(basename "$exe" .exe)
  check "$name answers two names and ends at the end of input" "$(client "$exe" 'Ann\nBob\n')" \
    $'Please input your name:\nRecevie from Server:Hello Ann!\nRecevie from Server:Hello Bob!\nstatus 0'
  check "$name: an empty line gets Hello !, and exit ends it before the next name" "$(client "$exe" '\nexit\nCy\n')" \
    $'Please input your name:\nRecevie from Server:Hello !\nstatus 0'
done

(echo >&9) 2>/dev/null
for _ in $(seq 50); do kill -0 $host 2>/dev/null || break; sleep 0.2; done
check "host ends on Enter" "$(kill -0 $host 2>/dev/null && echo running || { wait $host; echo "ended with $?"; })" "ended with 0"
finish
