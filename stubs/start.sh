#!/usr/bin/env bash
# Start script: builds the launcher, the updater and the library, lays out run/app
# (StartupApp.exe, StartupApp.exe.config pointing at the stand-ins, Update/AutoUpdatePlus.exe),
# makes and serves the update-server stand-in (stubs/update-server), starts the data-server
# stand-in when stubs/data-server/server.py exists, and runs `mono StartupApp.exe`.
# Knobs (environment): UPDATE_PORT (8701), APP_VERSION / DLL_VERSION (versions the stand-in lists,
# default: those of the build), UPDATE_SERVER=off (no update server), DATA_PORT (3571), ARTIFACTS (build folder),
# APP (the settings' <App> for this run: JHApp, CXGJH, MBSH for the template audit, ...), DATA_KEEP=on (the data-server
# stand-in keeps the data of the last start, e.g. the templates saved then), PLATFORM (the settings' <Platform>: Cy, Dzyl,
# Ddyl, Fbao, Fdyl, Gaode, Sund, Tmyl3, Tmyl, V6, ...; draws come from the platform stand-in stubs/platform-server),
# PLATFORM_PORT (3671).
set -euo pipefail
if [ -z "${DISPLAY:-}" ]; then exec xvfb-run -a -s "-screen 0 1280x800x24" "$0" "$@"; fi
root=$(cd "$(dirname "$0")/.." && pwd)
art=${ARTIFACTS:-/tmp/planning-start}
run=$root/run
port=${UPDATE_PORT:-8701}
export MONO_IOMAP=all FONTCONFIG_FILE=$root/stubs/fonts.conf
# The library keeps its draws and logs in the user data folder: these runs get one of their own.
export XDG_CONFIG_HOME=$run/config

dotnet build "$root/001_StartupApp/src/AutoUpdatePlus/AutoUpdatePlus.csproj" --artifacts-path "$art" -v q -nologo
dotnet build "$root/002_IntelligentPlanning/IntelligentPlanning.csproj" --artifacts-path "$art" -v q -nologo

# The app folder, fresh each start: the launcher downloads the library from the stand-in.
rm -rf "$run/app" && mkdir -p "$run/app/Update"
cp "$art/bin/StartupApp/debug/StartupApp.exe" "$run/app/"
cp "$art/bin/AutoUpdatePlus/debug/"*.exe* "$run/app/Update/"
cat > "$run/app/StartupApp.exe.config" <<CFG
<?xml version="1.0" encoding="utf-8"?>
<configuration>
  <startup>
    <supportedRuntime version="v4.0" sku=".NETFramework,Version=v4.8" />
  </startup>
  <appSettings>
    <add key="appUpdateUrl" value="http://127.0.0.1:$port/plan/" />
    <add key="dllUpdateUrl" value="http://127.0.0.1:$port/plan/" />
  </appSettings>
</configuration>
CFG

# The library the update stand-in packs: the build, with this run's settings (stand-in ports, app type, platform).
rm -rf "$run/lib" && cp -r "$art/bin/IntelligentPlanning/debug" "$run/lib"
sed -i -e "s#127.0.0.1:3571#127.0.0.1:${DATA_PORT:-3571}#g" -e "s#127.0.0.1:3671#127.0.0.1:${PLATFORM_PORT:-3671}#g" \
  ${APP:+-e "s#<App>[^<]*</App>#<App>$APP</App>#"} ${PLATFORM:+-e "s#<Platform>[^<]*</Platform>#<Platform>$PLATFORM</Platform>#"} \
  "$run/lib/Configuration.xml"

pids=()
trap 'for p in "${pids[@]}"; do kill "$p" 2>/dev/null || true; done' EXIT
if [ "${UPDATE_SERVER:-on}" != off ]; then
  python3 "$root/stubs/update-server/make.py" --app-dir "$art/bin/StartupApp/debug" --lib-dir "$run/lib" \
    --www "$run/www" ${APP_VERSION:+--app-version "$APP_VERSION"} ${DLL_VERSION:+--dll-version "$DLL_VERSION"}
  python3 -m http.server --bind 127.0.0.1 "$port" --directory "$run/www" >"$run/update-server.log" 2>&1 &
  pids+=($!)
fi
# Hook for the data-server stand-in (stubs/data-server/, port DATA_PORT).
if [ -f "$root/stubs/data-server/server.py" ]; then
  # It works on a copy of its data folder, with draws made up to now (DATA_KEEP=on: the last start's copy).
  if [ "${DATA_KEEP:-off}" != on ] || [ ! -d "$run/data" ]; then rm -rf "$run/data" && cp -r "$root/stubs/data-server/data" "$run/data"; fi
  python3 "$root/stubs/data-server/make_draws.py" --data "$run/data"
  python3 "$root/stubs/data-server/server.py" --port "${DATA_PORT:-3571}" --data "$run/data" >"$run/data-server.log" 2>&1 &
  pids+=($!)
fi
# The platform stand-in reads the same draw files, and its own data from a copy (run/platform).
rm -rf "$run/platform" && cp -r "$root/stubs/platform-server/data" "$run/platform"
python3 "$root/stubs/platform-server/server.py" --port "${PLATFORM_PORT:-3671}" --data "$run/platform" --draws "$run/data/draws" \
  >"$run/platform-server.log" 2>&1 &
pids+=($!)
sleep 1

cd "$run/app"
mono StartupApp.exe "$@" || true
# Keep the stand-ins up while the updater or a restarted launcher from this folder still runs.
while pgrep -f "$run/app/" >/dev/null; do sleep 1; done
