# Display for the Windows Forms tests (Mono's WinForms needs an X server): when no X server answers
# at DISPLAY, starts Xvfb on a display it finds free (a killed one's socket and lock don't count)
# and exports DISPLAY. Sourced by .ci/run.
# packages: xvfb x11-utils libgdiplus
if ! xdpyinfo >/dev/null 2>&1; then
    display_file=$(mktemp)
    (Xvfb -displayfd 1 -screen 0 1280x1024x24 -nolisten tcp >"$display_file" 2>/dev/null &)
    for _ in $(seq 1 100); do
        [ -s "$display_file" ] && break
        sleep 0.1
    done
    export DISPLAY=":$(tr -d '\n' <"$display_file")"
    rm -f "$display_file"
fi
