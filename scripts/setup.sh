#!/bin/bash
# Installs what building, running and testing JaltaTec need on a new Debian machine (as root).
set -e
need=()
for p in mono-complete xvfb xauth mariadb-server; do
  dpkg -s "$p" >/dev/null 2>&1 || need+=("$p")
done
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi
