#!/usr/bin/env bash
# Builds everything and runs all tests under Mono. Tests that open forms need a display: without
# DISPLAY the run goes through xvfb-run.
set -euo pipefail
cd "$(dirname "$0")"
if [ -z "${DISPLAY:-}" ] && command -v xvfb-run >/dev/null; then
	exec xvfb-run -a -s "-screen 0 1280x1024x24" "$0" "$@"
fi
export MONO_IOMAP=all
# Update ABA downloads from the Fed directory stand-in: its host name points here (a hosts line) and,
# unless one already runs, it is started (HTTPS on 127.0.0.1:443, so as root) for the tests.
grep -q "www.fededirectory.frb.org" /etc/hosts || echo "127.0.0.1 www.fededirectory.frb.org" >> /etc/hosts || true
if ! (echo >/dev/tcp/127.0.0.1/443) 2>/dev/null; then
	python3 stubs/FedDirectory/server.py &
	trap "kill $!" EXIT
	for i in $(seq 50); do
		(echo >/dev/tcp/127.0.0.1/443) 2>/dev/null && break
		sleep 0.2
	done
fi
dotnet build AchWizard.sln -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
# The program keeps its settings under My Documents (HOME under Mono): the tests get a home of their own.
HOME="$(mktemp -d)" mono "$runner" tests/bin/Debug/net48/Tests.dll -parallel none "$@"
