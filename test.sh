#!/usr/bin/env bash
# Installs what is missing, starts MariaDB and the WeChat stand-in, builds, and runs the tests.
set -eu
cd "$(dirname "$0")"
missing=""
for p in mono-devel libgdiplus xvfb xauth mariadb-server; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing; fi

mysqladmin ping >/dev/null 2>&1 || service mariadb start
mysql -e "CREATE DATABASE IF NOT EXISTS security CHARACTER SET utf8mb4;
  CREATE USER IF NOT EXISTS 'security'@'localhost' IDENTIFIED BY 'security';
  GRANT ALL ON security.* TO 'security'@'localhost';"
mysql security < Model/sql/security.sql

python3 stubs/weixin.py 18080 wxtestappid wxtestsecret &
stub=$!
trap 'kill $stub' EXIT

dotnet build tests -nologo -v q
dotnet build example -nologo -v q
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
  tests/bin/Debug/net48/Tests.dll -parallel none
