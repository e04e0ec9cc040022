#!/usr/bin/env bash
# Installs what the project needs: Mono, the FastCGI host, nginx, PostgreSQL and the SMTP server from Debian,
# and the NuGet packages of the solution.
set -euo pipefail
cd "$(dirname "$0")/.."
export DEBIAN_FRONTEND=noninteractive
apt-get update -qq
apt-get install -y -qq mono-complete mono-fastcgi-server4 nginx-light postgresql python3-aiosmtpd >/dev/null
dotnet restore Quaritix.sln
