#!/usr/bin/env bash
# The hotel front-office program: installs what it needs, starts its services and builds it.
#   ./run.sh test    loads the database afresh, runs the tests, then loads it afresh again
#   ./run.sh start   starts the program (on $DISPLAY, or on Xvfb when there is none)
set -euo pipefail
cd "$(dirname "$0")"
here=$PWD
mode=${1:-start}

# Debian packages: Mono, MariaDB, Xvfb with xauth, the fonts the forms were laid out for, CUPS with a PDF
# printer, and pdftotext for the tests to read a printed bill.
missing=()
for p in mono-devel mariadb-server xvfb xauth fonts-liberation cups printer-driver-cups-pdf poppler-utils; do
  dpkg -s "$p" >/dev/null 2>&1 || missing+=("$p")
done
if [ ${#missing[@]} -gt 0 ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y "${missing[@]}"
fi

# MariaDB and the database (db/): afresh for the tests and after them, once for the program.
load_db() {
  mariadb -e "DROP DATABASE IF EXISTS hotel"
  mariadb < db/login.sql
  for f in schema procedures data; do mariadb hotel < "db/$f.sql"; done
}
mariadb-admin ping >/dev/null 2>&1 || service mariadb start
if [ "$mode" = test ] || ! mariadb -e "USE hotel" >/dev/null 2>&1; then
  load_db
fi

# Printer stand-in: CUPS with a cups-pdf printer as the default; printed bills land in ~/PDF.
lpstat -r 2>/dev/null | grep -q "is running" || service cups start
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd -E
lpadmin -d PDF

dotnet build Brameto.sln

# SQL Server stand-in on 127.0.0.1:1433, handing on to MariaDB.
pkill -f SqlServer.dll || true
nohup dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll > /tmp/brameto-sqlserver.log 2>&1 &
until (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; do sleep 0.5; done

# Display: the user's, or Xvfb :99 for the program; the tests get their own through xvfb-run.
xvfb=()
if [ -z "${DISPLAY:-}" ] && [ "$mode" = test ]; then
  xvfb=(xvfb-run -a -s "-screen 0 1280x1024x24")
elif [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:99
  if ! pgrep -f "Xvfb :99" >/dev/null; then
    rm -f /tmp/.X11-unix/X99 /tmp/.X99-lock
    (Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &)
  fi
  until [ -e /tmp/.X11-unix/X99 ]; do sleep 0.5; done
fi

# Microsoft Sans Serif maps to Liberation Sans (same metrics), so the forms open as designed.
export FONTCONFIG_FILE=$here/fonts.conf
if [ "$mode" = test ]; then
  status=0
  timeout 1800 env LC_ALL=en_US.UTF-8 "${xvfb[@]}" dotnet test tests/Brameto.Tests --no-build || status=$?
  load_db
  exit $status
else
  exec env LC_ALL=en_US.UTF-8 mono src/bin/Debug/net48/Brameto.exe
fi
