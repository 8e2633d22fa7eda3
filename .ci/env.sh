# Sourced by the test and start commands: installs Mono and the rest when missing and sets the
# environment the program runs in (runtime.md).
need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v Xvfb >/dev/null || need+=(xvfb)
command -v xauth >/dev/null || need+=(xauth)
command -v locale-gen >/dev/null || need+=(locales)
[ -d /usr/share/fonts/truetype/nanum ] || need+=(fonts-nanum)
command -v matchbox-window-manager >/dev/null || need+=(matchbox-window-manager)
dpkg -s python3-pyftpdlib >/dev/null 2>&1 || need+=(python3-pyftpdlib)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi
if ! locale -a | grep -qi '^ko_KR.euckr$'; then
  sed -i 's/^# *ko_KR.EUC-KR EUC-KR/ko_KR.EUC-KR EUC-KR/' /etc/locale.gen
  grep -q '^ko_KR.EUC-KR EUC-KR' /etc/locale.gen || echo 'ko_KR.EUC-KR EUC-KR' >> /etc/locale.gen
  locale-gen >/dev/null
fi
export MONO_IOMAP=all LANG=ko_KR.EUC-KR
# The Windows shell's Desktop folder, which the code reads from the registry.
shell=~/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/explorer/shell\ folders
if [ ! -f "$shell/values.xml" ]; then
  mkdir -p "$shell" ~/Desktop
  printf '<values>\n<value name="Desktop" type="string">%s</value>\n</values>\n' ~/Desktop > "$shell/values.xml"
fi
if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:77
  # A window manager activates new windows, as the Windows desktop does (Form.Activated).
  pgrep -f "Xvfb :77" >/dev/null || { Xvfb :77 -screen 0 1280x1024x24 >/dev/null 2>&1 & sleep 1;
    matchbox-window-manager -use_titlebar no >/dev/null 2>&1 & }
fi
# The update server stand-in (stubs/update-server): the host name the code calls mapped to loopback,
# and its setup.exe built from setup.cs.
grep -q ' update-server.example$' /etc/hosts || echo '127.0.0.1 update-server.example' >> /etc/hosts
upd=$(dirname "${BASH_SOURCE[0]}")/../stubs/update-server/ClientUpdateCD/2
[ "$upd/setup.exe" -nt "$upd/setup.cs" ] || mcs -out:"$upd/setup.exe" "$upd/setup.cs" >/dev/null
