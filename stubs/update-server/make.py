#!/usr/bin/env python3
"""Stand-in for the maker's update server: makes, from the build, the static folder that
`python3 -m http.server --bind 127.0.0.1 PORT --directory WWW` serves to the launcher and the updater.

WWW/plan/<app-name>/LHHCUpdateListGuaji.xml  AutoUpdater/LHHC Version (app) and DllVersion (library)
WWW/plan/<app-name>/UpdateListPlan.xml       AutoUpdater/Plan DllVersion, UpdatePath and the updater's UpdateFileList
WWW/plan/<app-name>/plan<DllVersion>.zip     IntelligentPlanning.dll, the dlls beside it and its Configuration.xml
WWW/plan/<app-name>/StartupApp.exe           the files of the UpdateFileList
The launcher's settings then point appUpdateUrl and dllUpdateUrl at http://127.0.0.1:PORT/plan/.
"""
import argparse, glob, os, re, shutil, subprocess, zipfile

ap = argparse.ArgumentParser()
ap.add_argument('--app-dir', required=True, help='build output holding StartupApp.exe')
ap.add_argument('--lib-dir', required=True, help='build output holding IntelligentPlanning.dll')
ap.add_argument('--www', required=True)
ap.add_argument('--app-name', default='tongyong')
ap.add_argument('--app-version', help='listed app Version (default: AppInfo.currentVer)')
ap.add_argument('--dll-version', help='listed DllVersion (default: the built library\'s assembly version)')
a = ap.parse_args()

root = os.path.dirname(os.path.dirname(os.path.dirname(os.path.abspath(__file__))))
lib = os.path.join(a.lib_dir, 'IntelligentPlanning.dll')
if not a.app_version:
    src = open(os.path.join(root, '001_StartupApp/src/StartupApp/AppInfo.cs'), encoding='utf-8').read()
    a.app_version = re.search(r'currentVer\s*=\s*"([^"]*)"', src).group(1)
if not a.dll_version:
    il = subprocess.run(['ikdasm', lib], capture_output=True, text=True).stdout
    a.dll_version = re.search(r'^\.assembly IntelligentPlanning\s*\{.*?\.ver (\S+)', il, re.S | re.M).group(1).replace(':', '.')

out = os.path.join(a.www, 'plan', a.app_name)
shutil.rmtree(out, ignore_errors=True)
os.makedirs(out)
head = '<?xml version="1.0" encoding="utf-8"?>\n<!-- Stand-in update list made by stubs/update-server/make.py from the build -->\n'
with open(os.path.join(out, 'LHHCUpdateListGuaji.xml'), 'w', encoding='utf-8') as f:
    f.write(head + '<AutoUpdater>\n  <LHHC Version="%s" DllVersion="%s" />\n</AutoUpdater>\n' % (a.app_version, a.dll_version))
files = ['StartupApp.exe']
with open(os.path.join(out, 'UpdateListPlan.xml'), 'w', encoding='utf-8') as f:
    f.write(head + '<AutoUpdater>\n  <Plan Version="%s" DllVersion="%s" UpdatePath="">\n    <UpdateFileList>\n' % (a.app_version, a.dll_version)
            + ''.join('      <File FileName="%s" Replace="true" />\n' % n for n in files)
            + '    </UpdateFileList>\n  </Plan>\n</AutoUpdater>\n')
for n in files:
    shutil.copy(os.path.join(a.app_dir, n), out)
with zipfile.ZipFile(os.path.join(out, 'plan%s.zip' % a.dll_version), 'w', zipfile.ZIP_DEFLATED) as z:
    z.comment = b'Stand-in library package made by stubs/update-server/make.py from the build'
    for p in sorted(glob.glob(os.path.join(a.lib_dir, '*.dll'))) + [os.path.join(a.lib_dir, 'Configuration.xml')]:
        z.write(p, os.path.basename(p))
print('update server files: %s (app %s, library %s)' % (out, a.app_version, a.dll_version))
