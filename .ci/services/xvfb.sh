# Display for the Windows Forms tests (Mono's WinForms needs an X server): starts Xvfb on :99
# when no DISPLAY is set and exports DISPLAY. Sourced by .ci/run.
# packages: xvfb libgdiplus
if [ -z "${DISPLAY:-}" ]; then
    if ! [ -e /tmp/.X11-unix/X99 ]; then
        (Xvfb :99 -screen 0 1280x1024x24 -nolisten tcp >/dev/null 2>&1 &)
        for _ in $(seq 1 50); do
            [ -e /tmp/.X11-unix/X99 ] && break
            sleep 0.1
        done
    fi
    export DISPLAY=:99
fi
