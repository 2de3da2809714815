<html>
<head><title>Close:MakeWallpaper</title></head>
<body>
</body>
</html>
