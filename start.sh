#!/usr/bin/env bash
# Builds what is needed, starts stubs/Remote (the stand-in for the outside servers), then the host on
# http://127.0.0.1:5080 with its outside calls pointed at Remote's proxy and Remote's CA trusted.
# Settings (environment): REMOTE_DATA (Remote's data file, default stubs/Remote/remote.sample.json),
# REMOTE_PROXY_PORT (5090), REMOTE_TLS_PORT (5091), REMOTE_CA (the CA file Remote writes). Arguments go to the host
# (e.g. --Host:Seed my-seed.json --Host:Database my.db).
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
data=$(realpath "${REMOTE_DATA:-$root/stubs/Remote/remote.sample.json}")
proxy_port=${REMOTE_PROXY_PORT:-5090}
tls_port=${REMOTE_TLS_PORT:-5091}
ca=${REMOTE_CA:-$root/stubs/Remote/bin/remote-ca.pem}

dotnet build "$root/stubs/Remote/Remote.csproj" -v quiet -nologo
dotnet build "$root/stubs/Host/Host.csproj" -v quiet -nologo

rm -f "$ca"
dotnet "$root/stubs/Remote/bin/Debug/net10.0/Remote.dll" --Remote:ProxyPort "$proxy_port" --Remote:TlsPort "$tls_port" \
    --Remote:CaFile "$ca" --Remote:Data "$data" &
remote=$!
trap 'kill $remote 2>/dev/null' EXIT
until [ -f "$ca" ] && (exec 3<>"/dev/tcp/127.0.0.1/$proxy_port") 2>/dev/null; do
    kill -0 $remote 2>/dev/null || { echo "stubs/Remote did not start" >&2; exit 1; }
    sleep 0.2
done

HTTPS_PROXY="http://127.0.0.1:$proxy_port" HTTP_PROXY="http://127.0.0.1:$proxy_port" NO_PROXY="127.0.0.1,localhost" SSL_CERT_FILE="$ca" \
    dotnet "$root/stubs/Host/bin/Debug/net10.0/Host.dll" --urls http://127.0.0.1:5080 "$@"
