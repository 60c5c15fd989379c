#!/usr/bin/env bash
# Installs the Debian packages that build, test and run Termina need (see ../shared/NOTES.md).
set -euo pipefail
export DEBIAN_FRONTEND=noninteractive
apt-get update -qq
apt-get install -y -qq mono-complete xvfb firebird3.0-server-core libfbclient2 firebird3.0-utils imagemagick xdotool x11-apps >/dev/null
