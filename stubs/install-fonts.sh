#!/usr/bin/env bash
# Installs the fontconfig alias of stubs/fonts (the forms' Windows font names -> Noto Sans CJK JP).
set -e
cp "$(dirname "$0")/fonts/yu-gothic-ui.conf" /etc/fonts/conf.d/60-dorvolin-fonts.conf
fc-cache -f >/dev/null
fc-match "Yu Gothic UI"
