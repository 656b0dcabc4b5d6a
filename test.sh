#!/bin/bash
# Installs what the library needs, builds src/ and the tests, and runs the tests under Mono.
set -euo pipefail
cd "$(dirname "$0")"

if ! command -v mono >/dev/null; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-devel >/dev/null
fi

dotnet build tests/Ixdarix.WebBase.Tests -nologo -v q

runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
set +e
mono "$runner" tests/Ixdarix.WebBase.Tests/bin/Debug/net48/Ixdarix.WebBase.Tests.dll -noshadow | tee /tmp/xunit.$$.log
status=${PIPESTATUS[0]}
set -e
# The runner's summary, as "N passed, N failed".
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' /tmp/xunit.$$.log |
    awk '{ print $1 - $2 - $3 - $4 " passed, " $2 + $3 " failed, " $4 " skipped" }'
rm -f /tmp/xunit.$$.log
exit $status
