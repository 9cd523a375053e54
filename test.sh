#!/usr/bin/env bash
# Builds everything and runs all tests under Mono. Tests that open forms need a display: without
# DISPLAY the run goes through xvfb-run.
set -euo pipefail
cd "$(dirname "$0")"
if [ -z "${DISPLAY:-}" ] && command -v xvfb-run >/dev/null; then
	exec xvfb-run -a -s "-screen 0 1280x1024x24" "$0" "$@"
fi
export MONO_IOMAP=all
dotnet build AchWizard.sln -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
# The program keeps its settings under My Documents (HOME under Mono): the tests get a home of their own.
HOME="$(mktemp -d)" mono "$runner" tests/bin/Debug/net48/Tests.dll -parallel none "$@"
